/*
 * Creates the 16-pixel square pictures of the tool strips and menus, each on its first request,
 * and keeps it for the rest of the run. Every holder has one private static field and one
 * accessor: the accessor returns the field if it is set, and otherwise builds the picture, stores
 * it and returns it. Ten holders take the Result of a glyph class built with the shared side; the
 * rest take a blank bitmap from Pictures.Blank. All callers of one holder get the same Bitmap
 * object, so none of them may dispose it or draw on it without changing it for the others.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace App
{
    /// <summary>The side of the tool strip and menu pictures, and the placeholder of a picture no glyph draws.</summary>
    internal static class Pictures
    {
        /// <summary>
        /// One side for all pictures, in pixels. A ToolStrip's default ImageScalingSize is 16 by
        /// 16, so pictures of this side need no scaling. Changing the value changes every glyph and
        /// placeholder at once.
        /// </summary>
        internal const int Side = 16;

        /// <summary>
        /// Returns a new bitmap on each call. With the 32-bit ARGB format its pixels start fully
        /// transparent, so a placeholder shows as empty space rather than a coloured square.
        /// </summary>
        internal static Bitmap Blank() => new Bitmap(Side, Side, PixelFormat.Format32bppArgb);
    }

    // The pictures that a glyph of the sources draws. Each is drawn once and then shared.

    /// <summary>The back view picture.</summary>
    internal sealed class InstanceHolder1117
    {
        /// <summary>
        /// Null until the first Get; after that it holds the one bitmap this holder ever returns.
        /// </summary>
        private static Bitmap picture;

        /// <summary>
        /// The ?? returns the stored bitmap when there is one. Only on the first call does it build
        /// TopLabelElement at side 16, assign its Result and return the value just assigned.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = new TopLabelElement(Pictures.Side).Result);
    }

    /// <summary>The right view picture.</summary>
    internal sealed class InstanceHolderEightyNine
    {
        /// <summary>
        /// Kept apart from the other view pictures, so each view holds its own bitmap.
        /// </summary>
        private static Bitmap picture;

        /// <summary>
        /// Built from RightLabelElement once; later calls skip the drawing entirely.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = new RightLabelElement(Pictures.Side).Result);
    }

    /// <summary>The side view picture.</summary>
    internal sealed class InstanceHolder162
    {
        private static Bitmap picture;

        /// <summary>
        /// LeftLabelElement is built at most once per run, on the first call.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = new LeftLabelElement(Pictures.Side).Result);
    }

    /// <summary>The front view picture.</summary>
    internal sealed class NovaMarker
    {
        private static Bitmap picture;

        /// <summary>
        /// Same lazy pattern, with BottomLabelElement at the shared side.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = new BottomLabelElement(Pictures.Side).Result);
    }

    /// <summary>The perspective view picture.</summary>
    internal sealed class ImageHolder03
    {
        private static Bitmap picture;

        /// <summary>
        /// CornerLabelElement is built only here, and only while the field is still null.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = new CornerLabelElement(Pictures.Side).Result);
    }

    /// <summary>The shaded mode picture.</summary>
    internal sealed partial class InstanceHolder02410
    {
        private static Bitmap picture;

        /// <summary>
        /// The shaded and wireframe holders keep separate fields, so switching modes swaps between
        /// two stored bitmaps without building either one again.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = new PolygonPairRenderer(Pictures.Side).Result);
    }

    /// <summary>The wireframe mode picture.</summary>
    internal sealed partial class SharedHolder060
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = new SegmentedLineElement(Pictures.Side).Result);
    }

    /// <summary>The smooth shading picture.</summary>
    internal sealed class ImageHolder06
    {
        private static Bitmap picture;

        /// <summary>
        /// QuadArcGlyph here and DualTrianglePainter below get the same 16-pixel side, so the two
        /// shading pictures match in size.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = new QuadArcGlyph(Pictures.Side).Result);
    }

    /// <summary>The flat shading picture.</summary>
    internal sealed partial class InstanceHolder0668
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = new DualTrianglePainter(Pictures.Side).Result);
    }

    /// <summary>The close picture of a titled panel's strip.</summary>
    internal sealed class SharedHolder90
    {
        /// <summary>
        /// Filled on the first Call, the name this holder uses in place of Get; every later caller
        /// of the close picture gets this same bitmap.
        /// </summary>
        private static Bitmap picture;

        internal static Bitmap Call() => picture ?? (picture = new FrameOutlineRenderer(Pictures.Side).Result);
    }

    // The pictures that no glyph of the sources draws: blank placeholders, one per picture.
    // The second set of view pictures (the brand's) and the pictures of the numbered tools, whose
    // purpose the sources do not tell, are among them.

    internal sealed class CollisionSolver
    {
        /// <summary>
        /// Like each placeholder holder below, it has a field of its own that stays null until the
        /// first Get.
        /// </summary>
        private static Bitmap picture;

        /// <summary>
        /// Pictures.Blank makes a new bitmap on each call, so two holders never return the same
        /// object even though their pictures look alike. Replacing one holder's picture later
        /// leaves the others as they are.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ElmCatalog
    {
        private static Bitmap picture;

        /// <summary>
        /// The first Get allocates the bitmap, and it stays in memory for the rest of the run,
        /// since the private field is assigned only here.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class FacePool
    {
        private static Bitmap picture;

        /// <summary>
        /// A caller that needs a picture to draw on should copy this one, because drawing on it
        /// changes what every later Get returns.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class FernVault
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class FilterSlot
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class HarborSlot
    {
        private static Bitmap picture;

        /// <summary>
        /// The placeholder has the same 16-by-16 size as the drawn pictures, so a button or menu
        /// item showing it keeps the same spacing as one showing a glyph.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class Holder1142
    {
        private static Bitmap picture;

        /// <summary>
        /// Disposing the returned bitmap would leave a disposed object in the field, and every
        /// later Get would return it.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class Holder128
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class Holder173
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class Holder343
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class Holder652
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class Holder792
    {
        private static Bitmap picture;

        /// <summary>
        /// No argument is taken, so the picture cannot vary per caller; all callers share one blank
        /// bitmap per holder.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class Holder90
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder01
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder02
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder04
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder05
    {
        private static Bitmap picture;

        /// <summary>
        /// Until the first call nothing is allocated, so holders whose picture is never asked for
        /// cost only their empty field.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder07
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder08
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder09
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder10
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder11
    {
        private static Bitmap picture;

        /// <summary>
        /// The bitmap is created the first time any caller asks, in whatever order the menus and
        /// strips happen to be built.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder12
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder13
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder14
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder15
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder16
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ImageHolder17
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder0034
    {
        private static Bitmap picture;

        /// <summary>
        /// Returns the cached placeholder after the first call; its pixels stay transparent unless
        /// a caller draws on the shared object.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder0039
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder0134
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder0145
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder0216
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder025
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder0524
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder0574
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder068
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder0913
    {
        private static Bitmap picture;

        /// <summary>
        /// Each placeholder stands for a picture of its own, so its holder cannot be swapped for
        /// another without the two callers starting to share one bitmap.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder0927
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder120
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder12111
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder12511
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder1302
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder1345
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolder37
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed partial class InstanceHolder95
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class InstanceHolderFiftyFour
    {
        private static Bitmap picture;

        /// <summary>
        /// Same pattern as the holders above: check the field, create the blank picture once, then
        /// return it.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class IrisVessel
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class KelpAnchor
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class NutmegCatalog
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class PlanePool
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ResinCap
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ResourceBundle
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SageVault
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ScannerSlot
    {
        private static Bitmap picture;

        /// <summary>
        /// Repeated calls cost one null check, because the allocation happens only on the first.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class Sentinel023
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class ServiceHolder121
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SharedHolder073
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SharedHolder53
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SingletonHolder0133
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SingletonHolder0176
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SingletonHolder023
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SingletonHolder0286
    {
        private static Bitmap picture;

        /// <summary>
        /// One blank 16-pixel bitmap per holder, kept for the whole run.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed partial class SingletonHolder0424
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SingletonHolder0492
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SingletonHolder0783
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SingletonHolder0812
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SingletonHolder0973
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class StaticHolder036
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class StaticHolder0743
    {
        private static Bitmap picture;

        /// <summary>
        /// Reusing this object on several tool strip items is fine as long as none of them disposes
        /// it.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class StaticHolder111
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class StaticHolder1293
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class StaticHolder4
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class SweepPool
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed partial class WalnutCatalog
    {
        private static Bitmap picture;

        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }

    internal sealed class XenonHolder
    {
        private static Bitmap picture;

        /// <summary>
        /// Like every placeholder holder, it builds its bitmap only on first use and returns the
        /// stored one afterwards.
        /// </summary>
        internal static Bitmap Get() => picture ?? (picture = Pictures.Blank());
    }
}
