using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OpenTK;

namespace valvivo.objects
{
    /// <summary>The user's settings for drilled drainage holes.</summary>
    public partial class UserSettings
    {
        /// <summary>The colour a drilled hole's tube is drawn in.</summary>
        public Color Position { get; set; } = Color.DarkOrange;

        /// <summary>
        /// The corners of a hole's outline on the unit circle; the tube a hole is cut with has
        /// (Count + 1) * 3 ring points, so 32 corners give 99 (the cutting cylinder has 100).
        /// </summary>
        public List<Vector2> Vertices { get; set; } = Enumerable.Range(0, 32).Select(i => new Vector2((float)Math.Cos(i * Math.PI / 16), (float)Math.Sin(i * Math.PI / 16))).ToList();
    }
}
