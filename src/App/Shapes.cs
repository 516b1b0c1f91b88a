/*
 * Defines six glyph renderers that each subclass GlyphBase, pass a size straight to its
 * constructor, and override Render to issue a fixed sequence of DrawLine, DrawCircle,
 * DrawRectangle and DrawPolygon calls. Every coordinate, float argument and flag comes from
 * ConstantTable by integer key. The keys run in steps of four across the classes, from 138172 in
 * the first renderer to 138772 in the last. The style argument of each primitive either comes from
 * passing SharedHolder47.GetValue() to one of several resolvers, or is read directly from
 * StaticHolder0093 or Holder1292. Any exception inside Render is handed to
 * ErrorReporter.ReportGetError along with the renderer instance, then rethrown.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Draws six lines and one circle. The last two lines take their style directly from
    /// StaticHolder0093 instead of through a resolver, so their style does not depend on
    /// SharedHolder47 here.
    /// </summary>
    public sealed class FrameOutlineRenderer : GlyphBase
    {
        public FrameOutlineRenderer(int size)
            : base(size)
        { }

        /// <summary>
        /// Render is protected, so only code in the GlyphBase hierarchy can invoke it. Everything
        /// runs inside one try, so a failure in a table lookup, a resolver or a draw call takes the
        /// same catch path.
        /// </summary>
        protected override void Render()
        {
            try
            {
                // C# evaluates arguments left to right, so the four endpoint floats are fetched
                // first, then SharedHolder47.GetValue() is read and resolved, then the trailing
                // float. The resolver runs again for every primitive. If SharedHolder47 changes
                // between calls, later primitives get a different style.
                DrawLine(ConstantTable.GetFloat(138172), ConstantTable.GetFloat(138176), ConstantTable.GetFloat(138180), ConstantTable.GetFloat(138184), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138188));
                DrawLine(ConstantTable.GetFloat(138192), ConstantTable.GetFloat(138196), ConstantTable.GetFloat(138200), ConstantTable.GetFloat(138204), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138208));
                DrawLine(ConstantTable.GetFloat(138212), ConstantTable.GetFloat(138216), ConstantTable.GetFloat(138220), ConstantTable.GetFloat(138224), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138228));
                DrawLine(ConstantTable.GetFloat(138232), ConstantTable.GetFloat(138236), ConstantTable.GetFloat(138240), ConstantTable.GetFloat(138244), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138248));
                // The int flag becomes a bool through != 0. A stored 0 gives false, and 1 or any
                // other nonzero value, such as -1, gives true.
                DrawCircle(new PointF(ConstantTable.GetFloat(138252), ConstantTable.GetFloat(138256)), ConstantTable.GetFloat(138260), JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138264) != 0);
                DrawLine(ConstantTable.GetFloat(138268), ConstantTable.GetFloat(138272), ConstantTable.GetFloat(138276), ConstantTable.GetFloat(138280), StaticHolder0093.GetValue(), ConstantTable.GetFloat(138284));
                DrawLine(ConstantTable.GetFloat(138288), ConstantTable.GetFloat(138292), ConstantTable.GetFloat(138296), ConstantTable.GetFloat(138300), StaticHolder0093.GetValue(), ConstantTable.GetFloat(138304));
            }
            catch (Exception ex)
            {
                // Passes this renderer instance together with the exception before the exception
                // leaves the method.
                ErrorReporter.ReportGetError(ex, this);
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers of Render still see the failure. Primitives already issued before the
                // fault are not undone here.
                throw;
            }
        }
    }
    /// <summary>
    /// Draws four lines and then a polygon. The third and fourth lines take their style from
    /// Holder1292.GetValue() with no resolver in between.
    /// </summary>
    public sealed class PolygonRenderer : GlyphBase
    {
        public PolygonRenderer(int size)
            : base(size)
        { }

        protected override void Render()
        {
            try
            {
                DrawLine(ConstantTable.GetFloat(138308), ConstantTable.GetFloat(138312), ConstantTable.GetFloat(138316), ConstantTable.GetFloat(138320), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138324));
                DrawLine(ConstantTable.GetFloat(138328), ConstantTable.GetFloat(138332), ConstantTable.GetFloat(138336), ConstantTable.GetFloat(138340), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138344));
                DrawLine(ConstantTable.GetFloat(138348), ConstantTable.GetFloat(138352), ConstantTable.GetFloat(138356), ConstantTable.GetFloat(138360), Holder1292.GetValue(), ConstantTable.GetFloat(138364));
                DrawLine(ConstantTable.GetFloat(138368), ConstantTable.GetFloat(138372), ConstantTable.GetFloat(138376), ConstantTable.GetFloat(138380), Holder1292.GetValue(), ConstantTable.GetFloat(138384));
                // The array length is itself a table value. The three assignments below need
                // indexes smaller than that length, or C# throws IndexOutOfRangeException, which
                // the catch reports and rethrows. Slots not assigned here keep whatever Create
                // left in them.
                PointF[] points = PointArrayFactory.Create(ConstantTable.GetInt(138388));
                points[ConstantTable.GetInt(138392)] = new PointF(ConstantTable.GetFloat(138396), ConstantTable.GetFloat(138400));
                points[ConstantTable.GetInt(138404)] = new PointF(ConstantTable.GetFloat(138408), ConstantTable.GetFloat(138412));
                points[ConstantTable.GetInt(138416)] = new PointF(ConstantTable.GetFloat(138420), ConstantTable.GetFloat(138424));
                // The polygon is drawn only after all three points are set. The final string is
                // looked up in ResourceKeys by key 71291, and DrawPolygon decides what to do with
                // it.
                DrawPolygon(points, StaticHolder0093.GetValue(), ConstantTable.GetInt(138428) != 0, ResourceKeys.GetString(71291));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
    /// <summary>
    /// Draws two circles styled through JuniperVault and one line styled through InstanceHolder35.
    /// All three resolve the same SharedHolder47 value, read afresh for each call.
    /// </summary>
    public sealed class MarkerRenderer : GlyphBase
    {
        public MarkerRenderer(int size)
            : base(size)
        { }

        protected override void Render()
        {
            try
            {
                DrawCircle(new PointF(ConstantTable.GetFloat(138432), ConstantTable.GetFloat(138436)), ConstantTable.GetFloat(138440), JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138444) != 0);
                DrawCircle(new PointF(ConstantTable.GetFloat(138448), ConstantTable.GetFloat(138452)), ConstantTable.GetFloat(138456), JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138460) != 0);
                DrawLine(ConstantTable.GetFloat(138464), ConstantTable.GetFloat(138468), ConstantTable.GetFloat(138472), ConstantTable.GetFloat(138476), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138480));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
    /// <summary>
    /// Draws a rectangle styled through SingletonHolder0154 and then one circle styled through
    /// JuniperVault. The rectangle's int flag at 138500 is tested against zero, like the circle
    /// flags.
    /// </summary>
    public sealed class LabelRenderer : GlyphBase
    {
        public LabelRenderer(int size)
            : base(size)
        { }

        protected override void Render()
        {
            try
            {
                DrawRectangle(ConstantTable.GetFloat(138484), ConstantTable.GetFloat(138488), ConstantTable.GetFloat(138492), ConstantTable.GetFloat(138496), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138500) != 0, ConstantTable.GetFloat(138504));
                DrawCircle(new PointF(ConstantTable.GetFloat(138508), ConstantTable.GetFloat(138512)), ConstantTable.GetFloat(138516), JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138520) != 0);
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
    /// <summary>
    /// Five lines share the SingletonHolder0154 style and the sixth uses InstanceHolder35. The
    /// rectangle, styled through JuniperVault, is issued last.
    /// </summary>
    public sealed class GridRenderer : GlyphBase
    {
        public GridRenderer(int size)
            : base(size)
        { }

        protected override void Render()
        {
            try
            {
                DrawLine(ConstantTable.GetFloat(138524), ConstantTable.GetFloat(138528), ConstantTable.GetFloat(138532), ConstantTable.GetFloat(138536), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138540));
                DrawLine(ConstantTable.GetFloat(138544), ConstantTable.GetFloat(138548), ConstantTable.GetFloat(138552), ConstantTable.GetFloat(138556), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138560));
                DrawLine(ConstantTable.GetFloat(138564), ConstantTable.GetFloat(138568), ConstantTable.GetFloat(138572), ConstantTable.GetFloat(138576), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138580));
                DrawLine(ConstantTable.GetFloat(138584), ConstantTable.GetFloat(138588), ConstantTable.GetFloat(138592), ConstantTable.GetFloat(138596), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138600));
                DrawLine(ConstantTable.GetFloat(138604), ConstantTable.GetFloat(138608), ConstantTable.GetFloat(138612), ConstantTable.GetFloat(138616), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138620));
                DrawLine(ConstantTable.GetFloat(138624), ConstantTable.GetFloat(138628), ConstantTable.GetFloat(138632), ConstantTable.GetFloat(138636), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138640));
                DrawRectangle(ConstantTable.GetFloat(138644), ConstantTable.GetFloat(138648), ConstantTable.GetFloat(138652), ConstantTable.GetFloat(138656), JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138660) != 0, ConstantTable.GetFloat(138664));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
    /// <summary>
    /// Draws three lines and then two rectangles. Each rectangle reads seven consecutive keys: four
    /// floats, an int flag and a final float.
    /// </summary>
    public sealed class BorderRenderer : GlyphBase
    {
        public BorderRenderer(int size)
            : base(size)
        { }

        protected override void Render()
        {
            try
            {
                DrawLine(ConstantTable.GetFloat(138668), ConstantTable.GetFloat(138672), ConstantTable.GetFloat(138676), ConstantTable.GetFloat(138680), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138684));
                DrawLine(ConstantTable.GetFloat(138688), ConstantTable.GetFloat(138692), ConstantTable.GetFloat(138696), ConstantTable.GetFloat(138700), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138704));
                DrawLine(ConstantTable.GetFloat(138708), ConstantTable.GetFloat(138712), ConstantTable.GetFloat(138716), ConstantTable.GetFloat(138720), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138724));
                DrawRectangle(ConstantTable.GetFloat(138728), ConstantTable.GetFloat(138732), ConstantTable.GetFloat(138736), ConstantTable.GetFloat(138740), JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138744) != 0, ConstantTable.GetFloat(138748));
                // The second rectangle's keys start at 138752, directly after the first
                // rectangle's 138748. A primitive added between them needs keys that do not
                // collide with this run.
                DrawRectangle(ConstantTable.GetFloat(138752), ConstantTable.GetFloat(138756), ConstantTable.GetFloat(138760), ConstantTable.GetFloat(138764), JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138768) != 0, ConstantTable.GetFloat(138772));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
