using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    /// <summary>Writes the plain values (numbers, texts, flags, enums, ids) of a settings object as an XML element, and replaces {Name} tokens with them.</summary>
    internal static class SettingsXml
    {
        private static IEnumerable<PropertyInfo> Values(object item) =>
            item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 &&
                            (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) || p.PropertyType == typeof(Guid) || p.PropertyType == typeof(DateTime)));

        private static string Text(object value) => Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";

        internal static XElement ToXml(object item) =>
            new XElement(item.GetType().Name, Values(item).Select(p => new XElement(p.Name, Text(p.GetValue(item)))));

        /// <summary>Saves the element at path and returns path.</summary>
        internal static string Save(XElement element, string path)
        {
            element.Save(path);
            return path;
        }

        internal static string ApplyTokens(object item, string text)
        {
            if (string.IsNullOrEmpty(text))
                return text ?? "";
            foreach (PropertyInfo p in Values(item))
                text = text.Replace("{" + p.Name + "}", Text(p.GetValue(item)));
            return text;
        }
    }

    /// <summary>The record of one written layer: its file name, thickness and lit pixel count.</summary>
    public sealed class Slice
    {
        public string Name;
        public string Thickness;
        public int PixelCount;
    }

    public sealed partial class SliceJob
    {
        // The job record of an export: what was sliced, on which machine, and the layers written.
        public string Name { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public string ExtraFile { get; set; }
        public string Version { get; set; }
        public string MachineData { get; set; }
        public float SizeX { get; set; }
        public float SizeY { get; set; }
        public float SizeZ { get; set; }
        public float Volume { get; set; }
        public int LayerCount { get; set; }
        public Machine Settings;
        public List<Slice> Slices = new List<Slice>();

        /// <summary>An empty job record, filled by the export.</summary>
        public SliceJob()
        {
        }

        /// <summary>Writes the job and its layers as XML in folder and returns the file's path.</summary>
        public string SaveTo(string folder)
        {
            XElement job = SettingsXml.ToXml(this);
            job.Add(new XElement("Slices", Slices.Select(s => new XElement("Slice",
                new XAttribute("Name", s.Name ?? ""), new XAttribute("Thickness", s.Thickness ?? ""), new XAttribute("PixelCount", s.PixelCount)))));
            return SettingsXml.Save(job, string.Concat(folder, Name, ".xml"));
        }
    }

    /// <summary>Writes the machine's G-code-like job file: its start block, one layer block per layer, its end block, tokens replaced.</summary>
    public sealed class ValueFormatter
    {
        private readonly bool withLayers;
        private string start, layer, end;

        public ValueFormatter(bool withLayers)
        {
            this.withLayers = withLayers;
        }

        /// <summary>Takes the three blocks; returns the layer block.</summary>
        public string Prepare(string start, string layer, string end)
        {
            this.start = start ?? "";
            this.layer = layer ?? "";
            this.end = end ?? "";
            return this.layer;
        }

        public string Export(string path, SliceJob job, Machine machine, PrintProfile profile, object buildConfig = null)
        {
            var text = new StringBuilder();
            text.AppendLine(profile.ApplyTokens(machine.ApplyTokens(start)));
            for (int i = 0; i < job.Slices.Count; i++)
            {
                string block = layer.Replace("{Layer}", (i + 1).ToString(CultureInfo.InvariantCulture))
                                    .Replace("{Slice}", job.Slices[i].Name ?? "")
                                    .Replace("{Z}", ((i + 1) * profile.ZResolution).ToString("0.###", CultureInfo.InvariantCulture));
                if (withLayers || i == 0)
                    text.AppendLine(profile.ApplyTokens(machine.ApplyTokens(block)));
            }
            text.AppendLine(profile.ApplyTokens(machine.ApplyTokens(end)));
            if (buildConfig != null)
                text.AppendLine(buildConfig.ToString());
            File.WriteAllText(path, text.ToString());
            return path;
        }
    }

    /// <summary>Writes the job, machine and profile as one zip package.</summary>
    public sealed class PackageWriter
    {
        public void Write(Stream stream, PrintProfile profile, Machine machine, SliceJob job)
        {
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("machine.xml", SettingsXml.ToXml(machine).ToString());
                zip.AddEntry("profile.xml", SettingsXml.ToXml(profile).ToString());
                if (job != null)
                    zip.AddEntry("job.xml", SettingsXml.ToXml(job).ToString());
                zip.Save(stream);
            }
        }
    }

    /// <summary>Writes the machine and profile settings as plain "name = value" lines.</summary>
    public sealed class TextPackageWriter
    {
        public void Write(Stream stream, PrintProfile profile, Machine machine)
        {
            var writer = new StreamWriter(stream);
            foreach (XElement element in new[] { SettingsXml.ToXml(machine), SettingsXml.ToXml(profile) })
                foreach (XElement value in element.Elements())
                    writer.WriteLine(element.Name + "." + value.Name + " = " + value.Value);
            writer.Flush();
        }
    }
}

namespace valvivo.fsettings
{
    public partial class Machine
    {
        public string ApplyTokens(string text) => App.SettingsXml.ApplyTokens(this, text);

        public string SaveTo(string path) => App.SettingsXml.Save(App.SettingsXml.ToXml(this), path);

        /// <summary>The machine's own light-mask picture, when one is set.</summary>
        public Bitmap GetPreview() => HasMaskImage() ? LoadMaskImage() : null;

        public bool HasMaskImage() => !string.IsNullOrEmpty(LightMaskCustomPath) && File.Exists(LightMaskCustomPath);

        public Bitmap LoadMaskImage()
        {
            using (var image = System.Drawing.Image.FromFile(LightMaskCustomPath))
                return new Bitmap(image);
        }
    }

    public partial class PrintProfile
    {
        /// <summary>The XY correction of the bottom layers, in whole pixels of the machine.</summary>
        public int FirstLayerOf(Machine machine) => machine.GetPixelSize().X > 0 ? (int)Math.Round(PixelXYCorrectionMm / machine.GetPixelSize().X) : 0;

        /// <summary>The XY correction of the other layers, in whole pixels of the machine.</summary>
        public int LastLayerOf(Machine machine) => FirstLayerOf(machine);

        /// <summary>The print time of layerCount layers in whole seconds: each layer's exposure and light-off time.</summary>
        public int PrintTimeSeconds(int layerCount) => (int)(layerCount * (ExposureTime + OffTimeBetweenLayers) / 1000f);

        public string ApplyTokens(string text) => App.SettingsXml.ApplyTokens(this, text);

        public string SaveTo(string path) => App.SettingsXml.Save(App.SettingsXml.ToXml(this), path);
    }

    public partial class MachineExportFile
    {
        public MachineExportFileType machine_filter_import_export => Type;

        /// <summary>The text of a TextFile export, its {Name} tokens replaced on writing.</summary>
        public string Text { get; set; }
    }
}

namespace valvivo.objects
{
    public partial class StlMesh
    {
        /// <summary>How an imported SLC model is rastered; 0 for a mesh.</summary>
        public int fslc_rastering;

        /// <summary>Scales the model and its attached objects about its centre, keeping its foot at the given height.</summary>
        public void Scale(float factor, float baseHeight)
        {
            Vector3 center = GetCenter();
            Matrix4 scale = Matrix4.CreateTranslation(-center.X, -center.Y, -baseHeight) * Matrix4.CreateScale(factor) * Matrix4.CreateTranslation(center.X, center.Y, baseHeight);
            foreach (FGeometry g in Geometries)
                g.SetTransform(g.GetTransform() * scale);
            foreach (FAttachedObject a in attached_objects)
                foreach (FGeometry g in a.Geometries)
                    g.SetTransform(g.GetTransform() * scale);
        }
    }
}

namespace valvivo.fobject
{
    /// <summary>An imported SLC file shown as a model: its geometries are layer curves.</summary>
    public class FSlcFileDisplay : StlMesh
    {
        public List<FGeometry> fgeometries => Geometries;

        public FSlcFileDisplay(string name) : base(name)
        {
        }
    }

    /// <summary>The curves of an SLC file by layer height: outer outlines and the secondary (inner) ones, as closed line lists.</summary>
    public class FGeometryCurvesDisplay : FGeometry
    {
        public SortedDictionary<float, List<List<FLine>>> curve_lines = new SortedDictionary<float, List<List<FLine>>>();
        public SortedDictionary<float, List<List<FLine>>> secondary_curve_lines = new SortedDictionary<float, List<List<FLine>>>();

        public FGeometryCurvesDisplay(Color color) : base(color)
        {
        }
    }
}
