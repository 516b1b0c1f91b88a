using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace App
{
    /// <summary>
    /// A vector-drawn picture: the subclass paints it with the primitives below onto a square
    /// bitmap whose side is the number the glyph is created with.
    /// </summary>
    public abstract class GlyphBase
    {
        private readonly int size;
        private Bitmap result;
        private Graphics graphics;

        protected GlyphBase(int size)
        {
            this.size = size;
        }

        /// <summary>The picture, painted on first use.</summary>
        public Bitmap Result
        {
            get
            {
                if (result == null)
                    result = Draw();
                return result;
            }
        }

        private Bitmap Draw()
        {
            // A bitmap has at least one pixel.
            int side = Math.Max(size, 1);
            var bitmap = new Bitmap(side, side, PixelFormat.Format32bppArgb);
            try
            {
                using (graphics = Graphics.FromImage(bitmap))
                {
                    graphics.SmoothingMode = SmoothingMode.None;
                    graphics.PixelOffsetMode = PixelOffsetMode.Half;
                    // Each glyph class overrides one of these.
                    Paint(); PaintArrow(); PaintBracket(); PaintChevron(); PaintHexagon(); PaintTriangle(); PaintZigzag();
                    Render(); RenderContent(); RenderArcWithPolygons(); RenderFanArc(); RenderFourPointOutline();
                    RenderQuadArc(); RenderRoundedBox(); RenderSpiralFan(); RenderTriplePolyline();
                    DrawArcPair(); DrawArrowHead(); DrawArrows(); DrawDoubleTriangle(); DrawLines(); DrawPolygons();
                    DrawQuadBezier(); DrawTriangles(); DrawTriplePolygon(); DrawTwoTriangle();
                }
            }
            catch
            {
                bitmap.Dispose();
                throw;
            }
            finally
            {
                graphics = null;
            }
            return bitmap;
        }

        protected virtual void Paint() { }
        protected virtual void PaintArrow() { }
        protected virtual void PaintBracket() { }
        protected virtual void PaintChevron() { }
        protected virtual void PaintHexagon() { }
        protected virtual void PaintTriangle() { }
        protected virtual void PaintZigzag() { }
        protected virtual void Render() { }
        protected virtual void RenderContent() { }
        protected virtual void RenderArcWithPolygons() { }
        protected virtual void RenderFanArc() { }
        protected virtual void RenderFourPointOutline() { }
        protected virtual void RenderQuadArc() { }
        protected virtual void RenderRoundedBox() { }
        protected virtual void RenderSpiralFan() { }
        protected virtual void RenderTriplePolyline() { }
        protected virtual void DrawArcPair() { }
        protected virtual void DrawArrowHead() { }
        protected virtual void DrawArrows() { }
        protected virtual void DrawDoubleTriangle() { }
        protected virtual void DrawLines() { }
        protected virtual void DrawPolygons() { }
        protected virtual void DrawQuadBezier() { }
        protected virtual void DrawTriangles() { }
        protected virtual void DrawTriplePolygon() { }
        protected virtual void DrawTwoTriangle() { }

        /// <summary>A solid line with flat ends.</summary>
        protected void DrawLine(float x1, float y1, float x2, float y2, Color color, float width)
        {
            using (var pen = new Pen(color, width))
                graphics.DrawLine(pen, x1, y1, x2, y2);
        }

        protected void DrawLine(float x1, float y1, float x2, float y2, Color color, bool dashed, float width)
        {
            DrawStyledLine(x1, y1, x2, y2, color, dashed, width);
        }

        /// <summary>A line with round ends, dashed when asked.</summary>
        protected void DrawStyledLine(float x1, float y1, float x2, float y2, Color color, bool dashed, float width)
        {
            using (var pen = new Pen(color, width))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                if (dashed)
                    pen.DashStyle = DashStyle.Dash;
                graphics.DrawLine(pen, x1, y1, x2, y2);
            }
        }

        /// <summary>A polygon, filled or outlined. The label names the shape; it is not drawn.</summary>
        protected void DrawPolygon(PointF[] points, Color color, bool filled, string label)
        {
            if (filled)
            {
                using (var brush = new SolidBrush(color))
                    graphics.FillPolygon(brush, points);
            }
            else
            {
                using (var pen = new Pen(color))
                    graphics.DrawPolygon(pen, points);
            }
        }

        /// <summary>A circle of the given radius around the centre, filled or outlined.</summary>
        protected void DrawCircle(PointF center, float radius, Color color, bool filled)
        {
            DrawEllipse(center.X - radius, center.Y - radius, 2 * radius, 2 * radius, color, filled, 1f);
        }

        /// <summary>A square of the given side around the centre, filled or outlined.</summary>
        protected void DrawMarker(PointF center, float size, Color color, bool filled)
        {
            DrawRectangle(center.X - size / 2, center.Y - size / 2, size, size, color, filled, 1f);
        }

        /// <summary>A rectangle, filled or outlined with a pen of the given width inside its bounds.</summary>
        protected void DrawRectangle(float x, float y, float w, float h, Color color, bool filled, float width)
        {
            if (filled || !Inset(ref x, ref y, ref w, ref h, width))
                FillRectangle(color, x, y, w, h);
            else
                using (var pen = new Pen(color, width))
                    graphics.DrawRectangle(pen, x, y, w, h);
        }

        protected void DrawShape(float x, float y, float w, float h, Color color, bool filled, float width)
        {
            DrawRectangle(x, y, w, h, color, filled, width);
        }

        protected void DrawRectangle(Color color, float x, float y, float w, float h)
        {
            FillRectangle(color, x, y, w, h);
        }

        protected void FillRectangle(Color color, float x, float y, float w, float h)
        {
            using (var brush = new SolidBrush(color))
                graphics.FillRectangle(brush, x, y, w, h);
        }

        /// <summary>A rectangle outlined with a pen of the given width inside its bounds.</summary>
        protected void DrawRect(float x, float y, float w, float h, Color color, float width)
        {
            DrawRectangle(x, y, w, h, color, false, width);
        }

        /// <summary>A rectangle filled from the colour to transparent along the given angle.</summary>
        protected void FillGradientRect(float x, float y, float w, float h, Color color, float angle)
        {
            if (w <= 0 || h <= 0)
                return;
            using (var brush = new LinearGradientBrush(new RectangleF(x, y, w, h), color, Color.FromArgb(0, color), angle))
                graphics.FillRectangle(brush, x, y, w, h);
        }

        /// <summary>An ellipse in the bounds, filled or outlined with a pen of the given width inside them.</summary>
        protected void DrawEllipse(float x, float y, float w, float h, Color color, bool filled, float width)
        {
            if (filled || !Inset(ref x, ref y, ref w, ref h, width))
            {
                using (var brush = new SolidBrush(color))
                    graphics.FillEllipse(brush, x, y, w, h);
            }
            else
            {
                using (var pen = new Pen(color, width))
                    graphics.DrawEllipse(pen, x, y, w, h);
            }
        }

        /// <summary>
        /// The part of the ellipse in the bounds from angle 0 through the sweep (degrees, clockwise):
        /// a filled pie or a one-pixel arc inside the bounds.
        /// </summary>
        protected void DrawArc(float x, float y, float w, float h, Color color, bool filled, float sweep)
        {
            if (filled)
            {
                if (w > 0 && h > 0)
                    using (var brush = new SolidBrush(color))
                        graphics.FillPie(brush, x, y, w, h, 0f, sweep);
            }
            else if (Inset(ref x, ref y, ref w, ref h, 1f))
            {
                using (var pen = new Pen(color))
                    graphics.DrawArc(pen, x, y, w, h, 0f, sweep);
            }
        }

        /// <summary>An arc of the ellipse in the bounds, from the start angle through the sweep.</summary>
        protected void DrawArc(Color color, float x, float y, float w, float h, float start, float sweep, float width)
        {
            if (w > 0 && h > 0)
                using (var pen = new Pen(color, width))
                    graphics.DrawArc(pen, x, y, w, h, start, sweep);
        }

        /// <summary>A smooth curve through three points.</summary>
        protected void DrawCurve(Color color, float x1, float y1, float x2, float y2, float x3, float y3, float width)
        {
            using (var pen = new Pen(color, width))
                graphics.DrawCurve(pen, new[] { new PointF(x1, y1), new PointF(x2, y2), new PointF(x3, y3) });
        }

        /// <summary>A line in the first colour with a dot of the given radius in the second colour at each end.</summary>
        protected void DrawConnector(Color lineColor, Color endColor, PointF from, PointF to, float width, float radius)
        {
            DrawLine(from.X, from.Y, to.X, to.Y, lineColor, width);
            DrawCircle(from, radius, endColor, true);
            DrawCircle(to, radius, endColor, true);
        }

        protected void DrawText(Color color, string text, float x, float y)
        {
            using (var brush = new SolidBrush(color))
                graphics.DrawString(text, SystemFonts.DefaultFont, brush, x, y);
        }

        protected void ccd0ddd1164ee5dfeac1842ebe672bfc7(PointF[] points, Color color, bool filled, string label) => DrawPolygon(points, color, filled, label);
        protected void cc2d0c1ba271efaf991476217a99ab094(float x1, float y1, float x2, float y2, Color color, float width) => DrawLine(x1, y1, x2, y2, color, width);
        protected void c52ab05c636dd615547c566e95688bbdb(PointF center, float radius, Color color, bool filled) => DrawCircle(center, radius, color, filled);
        protected void c5013ce9fabf2da7eddfc5e9bf2614298(Color color, float x, float y, float w, float h) => FillRectangle(color, x, y, w, h);
        protected void c2ce742008462f938ddad74cf32b54d5d(Color color, float x, float y, float w, float h, float width) => DrawRect(x, y, w, h, color, width);
        protected void cf2b62c2345281365b7fa01033738fe68(Color color, string text, float x, float y) => DrawText(color, text, x, y);

        /// <summary>
        /// Shrinks the bounds by half the pen width on each side, so that a stroke along them stays
        /// inside; false when nothing is left between the strokes.
        /// </summary>
        private static bool Inset(ref float x, ref float y, ref float w, ref float h, float width)
        {
            float half = Math.Max(width, 1f) / 2;
            if (w <= 2 * half || h <= 2 * half)
                return false;
            x += half;
            y += half;
            w -= 2 * half;
            h -= 2 * half;
            return true;
        }
    }
}
