using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Ionic.Zip;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    /// <summary>A file load that the load worker runs: it reads one file into models for the scene.</summary>
    internal abstract class MotionConfig
    {
        protected static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        protected MotionConfig(string path)
        {
            FilePath = path;
        }

        internal string FilePath { get; }

        /// <summary>The models read, which the worker's completion puts into the scene.</summary>
        internal List<StlMesh> Models { get; } = new List<StlMesh>();

        /// <summary>True for the program's own project file: the scene it opens counts as unchanged.</summary>
        internal virtual bool IsProject => false;

        /// <summary>Reads the file into Models, reporting progress (0-100) through the worker when there is one.</summary>
        internal abstract void Read(BackgroundWorker worker);

        protected string ModelName => Path.GetFileNameWithoutExtension(FilePath);

        /// <summary>
        /// A model built from corners (three a triangle, counter-clockwise) by StlMesh's own loading,
        /// waited for on this thread, and added to Models.
        /// </summary>
        protected StlMesh AddModel(string name, List<Vector3> corners)
        {
            if (corners.Count == 0 || corners.Count % 3 != 0)
            {
                throw new InvalidDataException(FilePath);
            }
            var model = new StlMesh(name);
            model.BeginStage(0);
            model.initBuffersAsync(corners.ToArray());
            while (!model.IsLoaded || model.IsBusy)
            {
                Thread.Sleep(2);
            }
            Models.Add(model);
            return model;
        }

        /// <summary>The percent last reported, so that a read reports each percent once however often it calls Report.</summary>
        int reportedPercent = -1;

        protected void Report(BackgroundWorker worker, long done, long total)
        {
            if (worker != null && worker.WorkerReportsProgress && total > 0)
            {
                int percent = (int)Math.Min(100, done * 100 / total);
                if (percent != reportedPercent)
                {
                    reportedPercent = percent;
                    worker.ReportProgress(percent);
                }
            }
        }

        protected static float ParseFloat(string text) => float.Parse(text, NumberStyles.Float, Invariant);

        /// <summary>The whitespace-separated words of a text line.</summary>
        protected static string[] Words(string line) => line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>Adds a polygon's corners as a fan of triangles.</summary>
        protected static void AddFan(List<Vector3> corners, IList<Vector3> polygon)
        {
            for (int i = 1; i + 1 < polygon.Count; i++)
            {
                corners.Add(polygon[0]);
                corners.Add(polygon[i]);
                corners.Add(polygon[i + 1]);
            }
        }
    }

    /// <summary>The load job under way when ProcessFile starts choosing one: none.</summary>
    internal static class ToolHead
    {
        internal static MotionConfig Current => null;
    }

    /// <summary>Opens the program's project file (the branch of its own extension): the models with their placement and attached objects.</summary>
    internal sealed class BinaryStlJob : MotionConfig
    {
        internal BinaryStlJob(string path) : base(path) { }

        internal override bool IsProject => true;

        internal override void Read(BackgroundWorker worker) => Models.AddRange(ProjectArchive.Read(FilePath, worker));
    }

    /// <summary>
    /// Reads an STL file, binary or text. The batch import gives a scale and the name part that
    /// marks support files: a file whose name holds it loads as a support part.
    /// </summary>
    internal sealed class AsciiStlJob : MotionConfig
    {
        readonly string supportSuffix;
        readonly float scale = 1f;

        internal AsciiStlJob(string path) : base(path) { }

        internal AsciiStlJob(string path, string suffix, float scale) : base(path)
        {
            supportSuffix = suffix;
            this.scale = scale;
        }

        internal override void Read(BackgroundWorker worker)
        {
            List<Vector3> corners = ReadCorners(File.ReadAllBytes(FilePath));
            if (scale != 1f)
            {
                corners = corners.Select(c => c * scale).ToList();
            }
            StlMesh model = AddModel(ModelName, corners);
            if (!string.IsNullOrEmpty(supportSuffix) && Path.GetFileName(FilePath).Contains(supportSuffix))
            {
                model.PartType = PartType.Support;
            }
        }

        /// <summary>The triangles' corners: binary when the size matches the triangle count in the header, else text.</summary>
        internal static List<Vector3> ReadCorners(byte[] data)
        {
            var corners = new List<Vector3>();
            if (data.Length >= 84 && 84 + 50L * BitConverter.ToUInt32(data, 80) == data.Length)
            {
                uint count = BitConverter.ToUInt32(data, 80);
                for (int t = 0; t < count; t++)
                {
                    int at = 84 + t * 50 + 12;
                    for (int k = 0; k < 3; k++, at += 12)
                    {
                        corners.Add(new Vector3(BitConverter.ToSingle(data, at), BitConverter.ToSingle(data, at + 4), BitConverter.ToSingle(data, at + 8)));
                    }
                }
                return corners;
            }
            using (var reader = new StringReader(Encoding.ASCII.GetString(data)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] words = Words(line);
                    if (words.Length == 4 && words[0] == "vertex")
                    {
                        corners.Add(new Vector3(ParseFloat(words[1]), ParseFloat(words[2]), ParseFloat(words[3])));
                    }
                }
            }
            return corners;
        }
    }

    /// <summary>Reads a Wavefront OBJ file: its vertices and faces, polygons split into triangles.</summary>
    internal sealed class ObjJob : MotionConfig
    {
        internal ObjJob(string path) : base(path) { }

        internal override void Read(BackgroundWorker worker)
        {
            var vertices = new List<Vector3>();
            var corners = new List<Vector3>();
            string[] lines = File.ReadAllLines(FilePath);
            for (int i = 0; i < lines.Length; i++)
            {
                string[] words = Words(lines[i]);
                if (words.Length >= 4 && words[0] == "v")
                {
                    vertices.Add(new Vector3(ParseFloat(words[1]), ParseFloat(words[2]), ParseFloat(words[3])));
                }
                else if (words.Length >= 4 && words[0] == "f")
                {
                    // A corner is "v", "v/vt" or "v/vt/vn"; a negative index counts back from the last vertex.
                    AddFan(corners, words.Skip(1).Select(w => int.Parse(w.Split('/')[0], Invariant))
                        .Select(n => vertices[n < 0 ? vertices.Count + n : n - 1]).ToList());
                }
                Report(worker, i, lines.Length);
            }
            AddModel(ModelName, corners);
        }
    }

    /// <summary>Reads a PLY file, text or binary: the x, y and z of its vertices and its face lists.</summary>
    internal sealed class PlyJob : MotionConfig
    {
        internal PlyJob(string path) : base(path) { }

        internal override void Read(BackgroundWorker worker)
        {
            using (var stream = new BufferedStream(File.OpenRead(FilePath)))
            {
                var header = new List<string[]>();
                for (string line = ReadLine(stream); line != "end_header"; line = ReadLine(stream))
                {
                    if (line == null)
                    {
                        throw new InvalidDataException(FilePath);
                    }
                    header.Add(Words(line));
                }
                if (header.Count == 0 || header[0].Length != 1 || header[0][0] != "ply")
                {
                    throw new InvalidDataException(FilePath);
                }
                string format = header.First(w => w[0] == "format")[1];
                var values = new PlyValues(stream, format);
                var vertices = new List<Vector3>();
                var corners = new List<Vector3>();
                // Each element's properties are listed after it; the elements come in header order.
                for (int e = 0; e < header.Count; e++)
                {
                    if (header[e][0] != "element")
                    {
                        continue;
                    }
                    string element = header[e][1];
                    int count = int.Parse(header[e][2], Invariant);
                    List<string[]> properties = header.Skip(e + 1).TakeWhile(w => w[0] == "property").ToList();
                    // The x, y or z that each property fills, -1 for none (worked out when there are values to fill).
                    int[] axes = count > 0 ? properties.Select(p => Array.IndexOf(new[] { "x", "y", "z" }, p[2])).ToArray() : null;
                    for (int n = 0; n < count; n++)
                    {
                        var xyz = new float[3];
                        for (int p = 0; p < properties.Count; p++)
                        {
                            string[] property = properties[p];
                            if (property[1] == "list")
                            {
                                int length = (int)values.Next(property[2]);
                                var polygon = new List<Vector3>();
                                for (int k = 0; k < length; k++)
                                {
                                    polygon.Add(vertices[(int)values.Next(property[3])]);
                                }
                                if (element == "face")
                                {
                                    AddFan(corners, polygon);
                                }
                                continue;
                            }
                            double value = values.Next(property[1]);
                            if (axes[p] >= 0)
                            {
                                xyz[axes[p]] = (float)value;
                            }
                        }
                        if (element == "vertex")
                        {
                            vertices.Add(new Vector3(xyz[0], xyz[1], xyz[2]));
                        }
                    }
                    Report(worker, e, header.Count);
                }
                AddModel(ModelName, corners);
            }
        }

        static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                line.Append((char)b);
            }
            return b < 0 && line.Length == 0 ? null : line.ToString().Trim();
        }

        /// <summary>The values of a PLY body one at a time, by their type names, in the file's format.</summary>
        sealed class PlyValues
        {
            readonly Stream stream;
            readonly string format;
            readonly Queue<string> words = new Queue<string>();

            internal PlyValues(Stream stream, string format)
            {
                this.stream = stream;
                this.format = format;
            }

            internal double Next(string type)
            {
                if (format == "ascii")
                {
                    while (words.Count == 0)
                    {
                        string line = ReadLine(stream) ?? throw new EndOfStreamException();
                        Array.ForEach(Words(line), words.Enqueue);
                    }
                    return double.Parse(words.Dequeue(), Invariant);
                }
                int size = type.EndsWith("8") || type.EndsWith("char") ? 1 : type.EndsWith("16") || type.EndsWith("short") ? 2 : type == "double" || type == "float64" ? 8 : 4;
                var bytes = new byte[size];
                if (stream.Read(bytes, 0, size) != size)
                {
                    throw new EndOfStreamException();
                }
                if ((format == "binary_big_endian") == BitConverter.IsLittleEndian)
                {
                    Array.Reverse(bytes);
                }
                switch (type)
                {
                    case "char": case "int8": return (sbyte)bytes[0];
                    case "uchar": case "uint8": return bytes[0];
                    case "short": case "int16": return BitConverter.ToInt16(bytes, 0);
                    case "ushort": case "uint16": return BitConverter.ToUInt16(bytes, 0);
                    case "int": case "int32": return BitConverter.ToInt32(bytes, 0);
                    case "uint": case "uint32": return BitConverter.ToUInt32(bytes, 0);
                    case "float": case "float32": return BitConverter.ToSingle(bytes, 0);
                    default: return BitConverter.ToDouble(bytes, 0);
                }
            }
        }
    }

    /// <summary>Reads an OFF file (vertex and face lists); invert turns every face the other way.</summary>
    internal sealed class OffJob : MotionConfig
    {
        readonly bool invert;

        internal OffJob(string path, bool invert) : base(path)
        {
            this.invert = invert;
        }

        internal override void Read(BackgroundWorker worker)
        {
            // The lines without comments: the OFF keyword (the counts may follow it on its line),
            // the counts, a line for each vertex, then a line for each face (colour values may
            // follow its indices; they are not read).
            List<string[]> lines = File.ReadAllLines(FilePath).Select(l => Words(l.Split('#')[0])).Where(w => w.Length > 0).ToList();
            if (lines.Count == 0 || !lines[0][0].EndsWith("OFF"))
            {
                throw new InvalidDataException(FilePath);
            }
            int first = lines[0].Length > 1 ? 0 : 1;
            string[] counts = lines[first].Skip(first == 0 ? 1 : 0).ToArray();
            int vertexCount = int.Parse(counts[0], Invariant), faceCount = int.Parse(counts[1], Invariant);
            List<Vector3> vertices = lines.Skip(first + 1).Take(vertexCount).Select(w => new Vector3(ParseFloat(w[0]), ParseFloat(w[1]), ParseFloat(w[2]))).ToList();
            var corners = new List<Vector3>();
            foreach (string[] face in lines.Skip(first + 1 + vertexCount).Take(faceCount))
            {
                List<Vector3> polygon = face.Skip(1).Take(int.Parse(face[0], Invariant)).Select(w => vertices[int.Parse(w, Invariant)]).ToList();
                if (invert)
                {
                    polygon.Reverse();
                }
                AddFan(corners, polygon);
            }
            AddModel(ModelName, corners);
        }
    }

    /// <summary>Reads a GTS file: vertices, edges between them and faces of three edges.</summary>
    internal sealed class GtsJob : MotionConfig
    {
        internal GtsJob(string path) : base(path) { }

        internal override void Read(BackgroundWorker worker)
        {
            List<string[]> lines = File.ReadAllLines(FilePath).Select(l => Words(l.Split('#')[0])).Where(w => w.Length > 0).ToList();
            int[] counts = lines[0].Take(3).Select(w => int.Parse(w, Invariant)).ToArray();
            if (counts.Length != 3 || lines.Count < 1 + counts.Sum())
            {
                throw new InvalidDataException(FilePath);
            }
            List<Vector3> vertices = lines.Skip(1).Take(counts[0]).Select(w => new Vector3(ParseFloat(w[0]), ParseFloat(w[1]), ParseFloat(w[2]))).ToList();
            List<int[]> edges = lines.Skip(1 + counts[0]).Take(counts[1]).Select(w => new[] { int.Parse(w[0], Invariant) - 1, int.Parse(w[1], Invariant) - 1 }).ToList();
            var corners = new List<Vector3>();
            foreach (string[] face in lines.Skip(1 + counts[0] + counts[1]).Take(counts[2]))
            {
                int[] first = edges[int.Parse(face[0], Invariant) - 1], second = edges[int.Parse(face[1], Invariant) - 1];
                // The first edge runs along the face when its end is on the second edge.
                bool along = second.Contains(first[1]);
                int a = along ? first[0] : first[1], b = along ? first[1] : first[0];
                int c = second[0] == b ? second[1] : second[0];
                corners.AddRange(new[] { vertices[a], vertices[b], vertices[c] });
            }
            AddModel(ModelName, corners);
        }
    }

    /// <summary>
    /// Reads an AMF file (XML, plain or zipped): one model for each object, in the file's unit
    /// turned to mm, then scaled per direction and turned by the options' angles (degrees).
    /// </summary>
    internal sealed class AmfJob : MotionConfig
    {
        readonly Vector3 scale, rotation;

        internal AmfJob(string path, float scaleX, float scaleY, float scaleZ, float rotateX, float rotateY, float rotateZ) : base(path)
        {
            scale = new Vector3(scaleX, scaleY, scaleZ);
            rotation = new Vector3(rotateX, rotateY, rotateZ);
        }

        internal override void Read(BackgroundWorker worker)
        {
            XDocument document;
            using (var zip = ZipFile.IsZipFile(FilePath) ? ZipFile.Read(FilePath) : null)
            using (Stream stream = zip != null ? zip.Entries.First().OpenReader() : File.OpenRead(FilePath))
            {
                document = XDocument.Load(stream);
            }
            XElement root = document.Root;
            if (root == null || root.Name.LocalName != "amf")
            {
                throw new InvalidDataException(FilePath);
            }
            float unit = UnitScale((string)root.Attribute("unit"));
            Matrix4 turn = FTransform.Rotation(rotation.X, rotation.Y, rotation.Z);
            List<XElement> objects = root.Elements("object").ToList();
            for (int o = 0; o < objects.Count; o++)
            {
                XElement mesh = objects[o].Element("mesh") ?? throw new InvalidDataException(FilePath);
                List<Vector3> vertices = mesh.Element("vertices").Elements("vertex").Select(v => v.Element("coordinates"))
                    .Select(c => Vector3.TransformPosition(new Vector3((float)c.Element("x"), (float)c.Element("y"), (float)c.Element("z")) * unit * scale, turn)).ToList();
                List<Vector3> corners = mesh.Elements("volume").Elements("triangle")
                    .SelectMany(t => new[] { "v1", "v2", "v3" }.Select(k => vertices[(int)t.Element(k)])).ToList();
                AddModel(objects.Count == 1 ? ModelName : ModelName + " " + ((string)objects[o].Attribute("id") ?? (o + 1).ToString()), corners);
                Report(worker, o + 1, objects.Count);
            }
            if (objects.Count == 0)
            {
                throw new InvalidDataException(FilePath);
            }
        }

        static float UnitScale(string unit)
        {
            switch (unit)
            {
                case "inch": return 25.4f;
                case "feet": return 304.8f;
                case "meter": return 1000f;
                case "micron": return 0.001f;
                default: return 1f;
            }
        }
    }
}
