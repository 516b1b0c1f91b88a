/*
 * Saves a scene as a zip archive, reopens it, and exports triangle lists to mesh files. Write
 * walks each model and its attached objects, and for every geometry the writing Mesh overload adds
 * a binary STL entry to the zip and returns a mesh element with the entry name, colour, volume,
 * area and a 16-value transform. scene.xml is added last. Read does the reverse and can report
 * percent progress to a worker. MeshWriter supplies the binary STL writer the archive uses, plus
 * the text and XML formats for the export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Ionic.Zip;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    /// <summary>
    /// The project file: a zip holding scene.xml (the models, their part types, their meshes'
    /// colours and transforms, and their attached objects) and each mesh's faces as a binary STL
    /// in the mesh's own coordinates.
    /// </summary>
    internal static class ProjectArchive
    {
        const string SceneEntry = "scene.xml";
        /// <summary>
        /// The invariant culture keeps '.' as the decimal separator, so a transform written under
        /// one locale still parses under another.
        /// </summary>
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        internal static void Write(string path, IEnumerable<StlMesh> models)
        {
            // The archive is built in memory, and nothing reaches the path before Save is called.
            using (var zip = new ZipFile())
            {
                var scene = new XElement("scene");
                foreach (StlMesh model in models)
                {
                    // XElement's constructor enumerates the Select at once, so each geometry's STL
                    // entry is added to the zip here, in document order. A null name is stored as
                    // an empty string.
                    var element = new XElement("model", new XAttribute("name", model.Name ?? ""), new XAttribute("type", model.PartType),
                        model.Geometries.Select(g => Mesh(zip, g)));
                    foreach (FAttachedObject attached in model.attached_objects)
                    {
                        element.Add(new XElement("attached", new XAttribute("name", attached.Name ?? ""), new XAttribute("type", attached.Type),
                            attached.Geometries.Select(g => Mesh(zip, g))));
                    }
                    scene.Add(element);
                }
                // scene.xml is added after all mesh entries, so it never takes one of their
                // numbers.
                zip.AddEntry(SceneEntry, new XDocument(scene).ToString());
                zip.Save(path);
            }
        }

        /// <summary>The models the file holds, placed as they were saved.</summary>
        internal static List<StlMesh> Read(string path, BackgroundWorker worker)
        {
            var models = new List<StlMesh>();
            using (ZipFile zip = ZipFile.Read(path))
            {
                XElement scene;
                // A file without scene.xml fails with an InvalidDataException that carries the
                // path.
                using (Stream stream = zip[SceneEntry]?.OpenReader() ?? throw new InvalidDataException(path))
                {
                    scene = XDocument.Load(stream).Root;
                }
                // The list is made once so that its count can serve as the progress denominator.
                List<XElement> elements = scene.Elements("model").ToList();
                foreach (XElement element in elements)
                {
                    // The type attribute holds the enum name that XAttribute wrote from the
                    // value's ToString. Enum.Parse reads it back and throws on an unknown name.
                    var model = new StlMesh((string)element.Attribute("name"))
                    {
                        PartType = (PartType)Enum.Parse(typeof(PartType), (string)element.Attribute("type"))
                    };
                    model.Geometries.AddRange(element.Elements("mesh").Select(m => Mesh(zip, m)));
                    foreach (XElement attached in element.Elements("attached"))
                    {
                        // Each attached object is created with the model that owns it.
                        var item = new FAttachedObject((string)attached.Attribute("name"), model)
                        {
                            Type = (FAttachedObject.FAType)Enum.Parse(typeof(FAttachedObject.FAType), (string)attached.Attribute("type"))
                        };
                        item.Geometries.AddRange(attached.Elements("mesh").Select(m => Mesh(zip, m)));
                        model.attached_objects.Add(item);
                    }
                    // The bounding box is recomputed only after the model's meshes and attached
                    // objects are in place.
                    model.updateBoundingBox();
                    models.Add(model);
                    if (worker != null && worker.WorkerReportsProgress)
                    {
                        // Progress is an integer percent. With 3 models it reports 33, 66 and 100,
                        // and the denominator cannot be zero inside the loop.
                        worker.ReportProgress(models.Count * 100 / elements.Count);
                    }
                }
            }
            return models;
        }

        static XElement Mesh(ZipFile zip, FGeometry geometry)
        {
            // Entry names come from the number of entries already in the zip. The first mesh
            // becomes "0.stl" and the second "1.stl", and the names stay unique because scene.xml
            // is added last.
            string entry = zip.Count + ".stl";
            var stream = new MemoryStream();
            // WriteBinaryStl flushes but does not dispose its writer, so the MemoryStream is still
            // open for ToArray.
            MeshWriter.WriteBinaryStl(stream, Enumerable.Range(0, geometry._faces.Length).SelectMany(geometry.GetFaceVertices));
            zip.AddEntry(entry, stream.ToArray());
            Matrix4 m = geometry.GetTransform();
            // The values go row by row from M11 to M44. Read passes the 16 parsed values to the
            // Matrix4 constructor in the same order, and the "R" format lets each float parse back
            // to the same value.
            float[] transform = { m.M11, m.M12, m.M13, m.M14, m.M21, m.M22, m.M23, m.M24, m.M31, m.M32, m.M33, m.M34, m.M41, m.M42, m.M43, m.M44 };
            return new XElement("mesh", new XAttribute("entry", entry), new XAttribute("color", geometry.Color.ToArgb()),
                new XAttribute("volume", geometry.volume), new XAttribute("area", geometry.area),
                new XAttribute("transform", string.Join(" ", transform.Select(v => v.ToString("R", Invariant)))));
        }

        static FMesh Mesh(ZipFile zip, XElement element)
        {
            var data = new MemoryStream();
            // The entry named by the attribute is extracted into a memory buffer. A name that is
            // missing from the zip fails here.
            zip[(string)element.Attribute("entry")].Extract(data);
            float[] t = ((string)element.Attribute("transform")).Split(' ').Select(v => float.Parse(v, Invariant)).ToArray();
            // The colour round-trips through the ARGB integer that ToArgb wrote.
            var mesh = new FMesh(Color.FromArgb((int)element.Attribute("color")), new Matrix4(t[0], t[1], t[2], t[3], t[4], t[5], t[6], t[7], t[8], t[9], t[10], t[11], t[12], t[13], t[14], t[15]));
            mesh.setVertices(AsciiStlJob.ReadCorners(data.ToArray()).ToArray(), 0, 0, true);
            mesh.buildBuffers(0, 0, true);
            // Volume and area are taken from the file after the buffers are built.
            mesh.volume = (float)element.Attribute("volume");
            mesh.area = (float)element.Attribute("area");
            return mesh;
        }
    }

    /// <summary>Writes triangles (three corners each) as STL, OBJ, PLY or AMF.</summary>
    internal static class MeshWriter
    {
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        /// <summary>The world corners of the models' meshes, three a triangle.</summary>
        internal static List<Vector3> Corners(IEnumerable<StlMesh> models) =>
            models.SelectMany(m => m.Geometries).SelectMany(g => Enumerable.Range(0, g._faces.Length).SelectMany(g.GetVertices)).ToList();

        internal static void WriteBinaryStl(Stream stream, IEnumerable<Vector3> corners)
        {
            // The corners are listed once, so the header count and the indexing use the same data.
            List<Vector3> list = corners.ToList();
            var writer = new BinaryWriter(stream);
            // An 80-byte zero header comes first, then the triangle count. Corners that do not
            // fill a whole triangle are left out of both the count and the loop, so 7 corners give
            // a count of 2.
            writer.Write(new byte[80]);
            writer.Write((uint)(list.Count / 3));
            for (int i = 0; i + 2 < list.Count; i += 3)
            {
                // The facet normal is the cross product of two edges. A degenerate triangle's zero
                // vector is written as it is, because normalizing it would divide by zero.
                Vector3 normal = Vector3.Cross(list[i + 1] - list[i], list[i + 2] - list[i]);
                foreach (Vector3 v in new[] { normal.LengthSquared > 0 ? normal.Normalized() : normal, list[i], list[i + 1], list[i + 2] })
                {
                    writer.Write(v.X);
                    writer.Write(v.Y);
                    writer.Write(v.Z);
                }
                // Each record holds 12 floats (the normal and three corners) and a two-byte
                // attribute of zero, 50 bytes in all.
                writer.Write((ushort)0);
            }
            writer.Flush();
        }

        internal static void Write(string path, MeshFormat format, List<Vector3> corners)
        {
            if (format == MeshFormat.BinaryStl)
            {
                // File.Create truncates an existing file at the path.
                using (FileStream stream = File.Create(path))
                {
                    WriteBinaryStl(stream, corners);
                }
                return;
            }
            // The other formats list each corner once per triangle, the corners of triangle t at 3t, 3t + 1 and 3t + 2.
            Func<Vector3, string> xyz = v => string.Format(Invariant, "{0} {1} {2}", v.X, v.Y, v.Z);
            IEnumerable<int> triangles = Enumerable.Range(0, corners.Count / 3);
            IEnumerable<string> lines;
            switch (format)
            {
                case MeshFormat.AsciiStl:
                    // ASCII STL gets a zero normal on every facet.
                    lines = new[] { "solid mesh" }.Concat(triangles.SelectMany(t => new[] { "facet normal 0 0 0", "outer loop" }
                        .Concat(new[] { corners[3 * t], corners[3 * t + 1], corners[3 * t + 2] }.Select(v => "vertex " + xyz(v))).Concat(new[] { "endloop", "endfacet" }))).Concat(new[] { "endsolid mesh" });
                    break;
                case MeshFormat.Obj:
                    // OBJ indices start at 1, so triangle t uses 3t+1 to 3t+3 and triangle 0 is "f
                    // 1 2 3".
                    lines = corners.Select(v => "v " + xyz(v)).Concat(triangles.Select(t => string.Format("f {0} {1} {2}", 3 * t + 1, 3 * t + 2, 3 * t + 3)));
                    break;
                case MeshFormat.Ply:
                    // PLY indices start at 0. The vertex count includes every corner, while the
                    // faces cover only whole triangles.
                    lines = new[] { "ply", "format ascii 1.0", "element vertex " + corners.Count, "property float x", "property float y", "property float z",
                        "element face " + corners.Count / 3, "property list uchar int vertex_indices", "end_header" }
                        .Concat(corners.Select(xyz)).Concat(triangles.Select(t => string.Format("3 {0} {1} {2}", 3 * t, 3 * t + 1, 3 * t + 2)));
                    break;
                default:
                    // Any format not matched above, Amf included, is written as AMF in
                    // millimetres: one object whose volume indexes its triangles' corners from 0.
                    var amf = new XElement("amf", new XAttribute("unit", "millimeter"), new XElement("object", new XAttribute("id", 0), new XElement("mesh",
                        new XElement("vertices", corners.Select(v => new XElement("vertex", new XElement("coordinates", new XElement("x", v.X), new XElement("y", v.Y), new XElement("z", v.Z))))),
                        new XElement("volume", triangles.Select(t => new XElement("triangle", new XElement("v1", 3 * t), new XElement("v2", 3 * t + 1), new XElement("v3", 3 * t + 2)))))));
                    lines = new[] { new XDocument(amf).ToString() };
                    break;
            }
            File.WriteAllLines(path, lines);
        }
    }

    /// <summary>The mesh formats the export writes.</summary>
    internal enum MeshFormat
    {
        BinaryStl,
        AsciiStl,
        Obj,
        Ply,
        Amf
    }
}
