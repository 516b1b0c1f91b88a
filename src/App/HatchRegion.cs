/*
 * Holds two 2D double-precision points, a spacing value and an inside flag, all freely settable.
 */
using System;
using OpenTK;

namespace App
{
    public sealed class HatchRegion
    {
        public bool IsInside { get; set; }
        public Vector2d Point1 { get; set; }
        public Vector2d Point2 { get; set; }
        public Double HatchDistance { get; set; }
    }
}
