/*
 * Slices the printable scene into per-layer outline rings and writes them out in several formats.
 * SceneOutlines.Build slices the models afresh at the given layer height, within the machine's X
 * and Y size. Each writer's constructor only stores settings, and nothing is sliced until its
 * Generate runs. MaskGenerator writes one SVG per layer, SupportGenerator one binary SLC file and
 * BrimGenerator one G-code text file, while RaftGenerator keeps ContourTable's conversion of the
 * rings. All number text goes through SceneOutlines.Number, so it never depends on the current
 * culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using OpenTK;
using valvivo.fsettings;
using valvivo.slicer.gcode;

namespace App
{
    /// <summary>Slices the printable scene on the CPU for the vector writers, in millimetres from the platform corner.</summary>
    internal static class SceneOutlines
    {
        internal static List<List<Vector2d>>[] Build(double layerHeight)
        {
            Machine machine = StaticHolder21.Invoke();
            // The negated comparison also rejects NaN, which fails every comparison. Zero,
            // negative, NaN and infinite heights give an empty array, so the writers then emit no
            // layer data.
            if (!(layerHeight > 0) || double.IsInfinity(layerHeight))
                return new List<List<Vector2d>>[0];
            // The scene's models go to ContourBuilder.SliceScene with the machine's X and Y size
            // as the platform bounds.
            return ContourBuilder.SliceScene(BoundsCalculator.Models, layerHeight, machine.SizeX, machine.SizeY, true);
        }

        /// <summary>
        /// Writes at most three decimals, drops trailing zeros and uses a dot in any culture: 12.5
        /// gives "12.5", 0.12345 gives "0.123" and 3.0 gives "3".
        /// </summary>
        internal static string Number(double value) => value.ToString("0.###", CultureInfo.InvariantCulture);
    }

    /// <summary>Writes one SVG file per layer, numbered from 0, with the layer's outlines filled even-odd.</summary>
    public sealed class MaskGenerator
    {
        private readonly string folder;
        private readonly float layerHeight;
        private readonly bool mirrorX, mirrorY;
        public int Count;

        public MaskGenerator(string folder, bool mirrorX, bool mirrorY, float layerHeight, float dimming, bool fill, float liftDistance, bool a, bool b, bool c, bool d)
        {
            this.folder = folder;
            this.mirrorX = mirrorX;
            this.mirrorY = mirrorY;
            this.layerHeight = layerHeight;
        }

        public void Generate()
        {
            Machine machine = StaticHolder21.Invoke();
            List<List<Vector2d>>[] layers = SceneOutlines.Build(layerHeight);
            // Count is set before any file is written, so it holds the full layer count even if a
            // later write fails.
            Count = layers.Length;
            for (int i = 0; i < layers.Length; i++)
            {
                var svg = new StringBuilder();
                // Width and height are in millimetres, with a viewBox of the same numbers, so one
                // path unit is one millimetre.
                svg.Append("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"").Append(SceneOutlines.Number(machine.SizeX))
                   .Append("mm\" height=\"").Append(SceneOutlines.Number(machine.SizeY)).Append("mm\" viewBox=\"0 0 ")
                   .Append(SceneOutlines.Number(machine.SizeX)).Append(' ').Append(SceneOutlines.Number(machine.SizeY)).Append("\">\n<path fill-rule=\"evenodd\" d=\"");
                foreach (List<Vector2d> outline in layers[i])
                {
                    for (int p = 0; p < outline.Count; p++)
                    {
                        // mirrorX flips X across the platform width.
                        double x = mirrorX ? machine.SizeX - outline[p].X : outline[p].X;
                        // SVG's Y grows downward, so Y is flipped against the platform depth by
                        // default and mirrorY leaves it as is. With SizeY 120, a point at Y 20
                        // goes to 100, or stays at 20 with mirrorY.
                        double y = mirrorY ? outline[p].Y : machine.SizeY - outline[p].Y;
                        svg.Append(p == 0 ? 'M' : 'L').Append(SceneOutlines.Number(x)).Append(',').Append(SceneOutlines.Number(y)).Append(' ');
                    }
                    // Each ring starts with a move-to and continues with line-tos, and Z closes it
                    // back to its first point; together with evenodd, rings inside rings become
                    // holes.
                    svg.Append("Z ");
                }
                svg.Append("\"/>\n</svg>\n");
                // The folder string is joined to the index with no separator, so it needs its own
                // trailing separator to name a directory.
                File.WriteAllText(string.Concat(folder, i, ResourceKeys.Get(2421)), svg.ToString());
            }
        }
    }

    /// <summary>Writes the sliced scene as one SLC file: a text header, a sampling table, then each layer's outlines.</summary>
    public sealed partial class SupportGenerator
    {
        private readonly string path;
        private readonly float layerHeight;

        public SupportGenerator(string path, bool mirrorX, bool mirrorY, float layerHeight, float dimming, bool fill, float liftDistance)
        {
            this.path = path;
            this.layerHeight = layerHeight;
        }

        public void Generate()
        {
            List<List<Vector2d>>[] layers = SceneOutlines.Build(layerHeight);
            // The using block disposes the writer and its file stream even if a write throws.
            using (var output = new BinaryWriter(File.Create(path)))
            {
                output.Write(Encoding.ASCII.GetBytes("-SLCVER 2.0 -UNIT MM -TYPE PART -EXTENTS 0,0 0,0 0,0"));
                // CR LF and 0x1A follow the header text, then 256 zero bytes.
                output.Write(new byte[] { 0x0d, 0x0a, 0x1a });
                output.Write(new byte[256]);
                // A table of one entry: a start height of 0, the layer thickness, then two zero
                // floats.
                output.Write((byte)1);
                output.Write(0f);
                output.Write(layerHeight);
                output.Write(0f);
                output.Write(0f);
                for (int i = 0; i < layers.Length; i++)
                {
                    // Each layer is written at its mid-height: layer 2 at a 0.05 height gives (2 +
                    // 0.5) × 0.05 = 0.125.
                    output.Write((i + 0.5f) * layerHeight);
                    output.Write((uint)layers[i].Count);
                    foreach (List<Vector2d> outline in layers[i])
                    {
                        // The count is one more than the ring's points because the first point is
                        // repeated at the end to close the ring.
                        output.Write((uint)outline.Count + 1);
                        output.Write(0u);
                        foreach (Vector2d p in outline.Concat(outline.Take(1)))
                        {
                            output.Write((float)p.X);
                            output.Write((float)p.Y);
                        }
                    }
                }
                // After the layers come the top height (layer count times thickness) and an
                // all-ones uint, written last.
                output.Write(layers.Length * layerHeight);
                output.Write(0xFFFFFFFFu);
            }
        }
    }

    /// <summary>Writes the sliced scene as laser G-code: the machine's start block, each layer's outlines traced, the end block.</summary>
    public sealed class BrimGenerator
    {
        private readonly string path;
        private readonly float layerHeight;
        private readonly GCodeEndOfLineChar lineEnd;

        public BrimGenerator(string path, bool mirrorX, bool mirrorY, float layerHeight, GCodeEndOfLineChar lineEnd)
        {
            this.path = path;
            this.layerHeight = layerHeight;
            this.lineEnd = lineEnd;
        }

        public void Generate()
        {
            Machine machine = StaticHolder21.Invoke();
            List<List<Vector2d>>[] layers = SceneOutlines.Build(layerHeight);
            var code = new List<string>();
            code.AddRange(Lines(machine.GCodeStart));
            for (int i = 0; i < layers.Length; i++)
            {
                // Z is the layer's top, one layer height above its bottom, so layer 0 at 0.05
                // gives Z0.05, unlike the SLC mid-height.
                code.Add("G1 Z" + SceneOutlines.Number((i + 1) * layerHeight));
                code.AddRange(Lines(machine.GCodeLayer));
                foreach (List<Vector2d> outline in layers[i])
                {
                    // G0 travels to the ring's first point; the G1 moves then visit the rest and
                    // return to the first point to close the ring.
                    code.Add("G0 X" + SceneOutlines.Number(outline[0].X) + " Y" + SceneOutlines.Number(outline[0].Y));
                    foreach (Vector2d p in outline.Skip(1).Concat(outline.Take(1)))
                        code.Add("G1 X" + SceneOutlines.Number(p.X) + " Y" + SceneOutlines.Number(p.Y));
                }
            }
            code.AddRange(Lines(machine.GCodeEnd));
            // Anything other than CRLF gets a lone LF, and the ending also follows the last line.
            string end = lineEnd == GCodeEndOfLineChar.CRLF ? "\r\n" : "\n";
            File.WriteAllText(path, string.Join(end, code) + end);
        }

        /// <summary>
        /// A null block adds nothing. CRLF is listed first, so it splits as a whole, and empty
        /// lines are dropped.
        /// </summary>
        private static IEnumerable<string> Lines(string block) =>
            (block ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>Slices the scene on the CPU into the outline rings of each layer, for machines that raster on the CPU.</summary>
    public sealed class RaftGenerator
    {
        private readonly float layerHeight;
        public List<List<Vector2d>>[] Rings;

        public RaftGenerator(string folder, string machineName, bool mirrorX, bool mirrorY, float layerHeight, float dimming, bool fill, float liftDistance)
        {
            this.layerHeight = layerHeight;
        }

        /// <summary>
        /// Rings stays null until Generate runs.
        /// </summary>
        public void Generate() => Rings = ContourTable.ToRaster(SceneOutlines.Build(layerHeight));
    }
}
