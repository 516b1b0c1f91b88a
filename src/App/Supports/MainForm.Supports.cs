using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;
using valvivo.supporter;

namespace App
{
    /// <summary>The main window's support commands: the support panel, the toolbar targets, the internal supports and the generation's steps.</summary>
    public sealed partial class MainForm : Form
    {
        /// <summary>The support kinds the support list shows, in the order of cbSupportSet's items.</summary>
        static readonly Type[] SupportSets = { typeof(FSupportSingle), typeof(FSupportTree), typeof(FSupportVolumeSupport), typeof(FSupportInkjet), typeof(FSupportLatticeSplit) };

        /// <summary>The items of cbSupportSet: the support kinds' names.</summary>
        static object[] SupportSetNames() => SupportSets.Select(t => (object)t.Name).ToArray();

        /// <summary>Each model's visibility before the last generation, by model Id.</summary>
        Dictionary<Guid, bool> objectLog = new Dictionary<Guid, bool>();

        /// <summary>Lists the active model's supports of the kind cbSupportSet names; with refresh the scene is updated and drawn again.</summary>
        private void UpdateSupportsView(bool refresh)
        {
            StlMesh model = MainScene.FAttachedObjects;
            supportListView.Items.Clear();
            if (model != null)
            {
                Type kind = cbSupportSet.SelectedIndex >= 0 && cbSupportSet.SelectedIndex < SupportSets.Length ? SupportSets[cbSupportSet.SelectedIndex] : null;
                foreach (FAttachedObject support in model.attached_objects.Where(a => kind == null || a.GetType() == kind))
                {
                    supportListView.Items.Add(new ListViewItem(support.Name) { Tag = support, Checked = support.Visible });
                }
            }
            if (refresh)
            {
                CameraState.UpdateScene();
            }
        }

        private static void SetVectorFromFloat(ref Vector3 vector, float value) => vector = new Vector3(value);

        private static Vector3 SmallerVector(Vector3 a, Vector3 b) => Vector3.ComponentMin(a, b);

        private static Vector3 BiggerVector(Vector3 a, Vector3 b) => Vector3.ComponentMax(a, b);

        /// <summary>Takes the edited model's new state into the scene: its bounds and the drawing.</summary>
        private void ApplyChanges() => CameraState.UpdateScene();

        /// <summary>Takes the active support profile's sizes into the machine's support settings and generates the active model's supports with them.</summary>
        private void ApplySupportSettings()
        {
            ApplySupportProfile(StaticHolder0363.ActiveSupportProfile ?? Config.Instance?.SupportProfiles.FirstOrDefault());
            if (MainScene.FAttachedObjects != null)
            {
                GenerateSupports(MainScene.FAttachedObjects);
            }
            UpdateSupportsView(true);
        }

        /// <summary>Writes the active model's supports to an STL file the user names.</summary>
        private void ExportSupportFile()
        {
            StlMesh model = MainScene.FAttachedObjects;
            if (model == null || saveDialog.ShowDialog(this) != DialogResult.OK)
                return;
            SupportFiles.Write(saveDialog.FileName, model.attached_objects.Where(a => a.Type == FAttachedObject.FAType.Support).SelectMany(a => a.Geometries));
            // The close writes the project to the dialog's name: the exported file keeps the supports.
            saveDialog.FileName = "";
        }

        /// <summary>Reads supports from an STL file the user names into the scene, as a support part.</summary>
        private void LoadSupportProject()
        {
            if (openDialog.ShowDialog(this) != DialogResult.OK)
                return;
            StlMesh supports = SupportFiles.Read(openDialog.FileName);
            CameraState.History.Execute(new SceneObject(supports), true);
        }

        /// <summary>Shows all supports of the first set again, none selected.</summary>
        private void ResetSupportView()
        {
            foreach (FAttachedObject support in CameraState.Models.SelectMany(m => m.attached_objects))
            {
                support.Selected = false;
                support.Visible = true;
            }
            cbSupportSet.SelectedIndex = 0;
            UpdateSupportsView(true);
        }

        private void RefreshSupportTree() => UpdateSupportsView(false);

        /// <summary>Picks every enabled support point of the active model as a dot, on the model's first mesh.</summary>
        private void SelectAllDots()
        {
            StlMesh model = MainScene.FAttachedObjects;
            if (model?.SupportModel == null)
                return;
            CameraState.SelectedDots.Clear();
            foreach (FSPoint point in model.SupportModel.Where(p => p.enabled && !p.deleted))
            {
                CameraState.SelectedDots.Add(new FDot(point.pw, point.nw, true, null, 4f, model, model.Mesh));
            }
            CameraState.Redraw();
        }

        /// <summary>Drops the picked dots and the selection of supports.</summary>
        private void ClearSelection()
        {
            CameraState.SelectedDots.Clear();
            foreach (FAttachedObject support in CameraState.Models.SelectMany(m => m.attached_objects))
            {
                support.Selected = false;
            }
            CameraState.Redraw();
        }

        private void ShowSupportPreview() => ShowSupports(true);

        private void HideSupportPreview() => ShowSupports(false);

        void ShowSupports(bool visible)
        {
            foreach (FAttachedObject support in CameraState.Models.SelectMany(m => m.attached_objects).Where(a => a.Type == FAttachedObject.FAType.Support))
            {
                support.Visible = visible;
            }
            CameraState.Redraw();
        }

        /// <summary>A support inside the model from the top point down to the feet.</summary>
        private void AddInternalSupport(Vector3 top, List<Vector3> feet)
        {
            StlMesh model = MainScene.FAttachedObjects;
            if (model == null)
                return;
            string name = FParaller.FGetFirstFreeNamber(model.attached_objects.OfType<FSupportSingleInternal>().Count() + 1, typeof(FSupportSingleInternal).Name, model);
            var support = new FSupportSingleInternal(name, model, top, feet, Config.Instance?.SupportInternalSetting ?? new FSupportInternalSettings());
            CameraState.History.Execute(new TreeChangedArgs(model, support), true);
            CameraState.SelectedDots.Clear();
            UpdateSupportsView(true);
        }

        /// <summary>A tree inside the model from the root up to the points.</summary>
        private void AddInternalSupportTree(Vector3 root, List<Vector3> tops)
        {
            StlMesh model = MainScene.FAttachedObjects;
            if (model == null)
                return;
            string name = FParaller.FGetFirstFreeNamber(model.attached_objects.OfType<FSupportInternalTree>().Count() + 1, typeof(FSupportInternalTree).Name, model);
            var tree = new FSupportInternalTree(name, model, root, tops, Config.Instance?.SupportInternalSetting ?? new FSupportInternalSettings());
            CameraState.History.Execute(new TreeChangedArgs(model, tree), true);
            CameraState.SelectedDots.Clear();
            UpdateSupportsView(true);
        }

        /// <summary>Ends any edit in progress, so the generation starts from a plain scene.</summary>
        private void PrepareGeneration() => CameraState.ResetEdit();

        /// <summary>Shows the job's state in the support panel's status line.</summary>
        private void SetProgressState(string state) => statusLabel.Text = state;

        /// <summary>After the view shows the new supports: the feature counts in the support panel.</summary>
        private void AfterRender() => UpdateFeatureCounts();

        /// <summary>The export the preferences ask for after supports: the supports' file, offered at once.</summary>
        private void ExportResult(float value) => ExportSupportFile();

        /// <summary>Takes the controls away while a job runs, or gives them back.</summary>
        internal void SetBusy(bool busy)
        {
            EnableControls(!busy);
            SetProgressVisible(busy);
            UseWaitCursor = busy;
        }

        /// <summary>Starts the support panel anew for the active support model: its list and its feature counts.</summary>
        private void resetform()
        {
            resultLabel.Text = string.Empty;
            UpdateSupportsView(false);
            UpdateFeatureCounts();
        }
    }

    /// <summary>Support geometry in binary STL files.</summary>
    internal static class SupportFiles
    {
        internal static void Write(string path, IEnumerable<FGeometry> geometries)
        {
            List<Vector3[]> faces = geometries.SelectMany(g => Enumerable.Range(0, g._faces.Length).Select(g.GetVertices)).ToList();
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(new byte[80]);
                writer.Write(faces.Count);
                foreach (Vector3[] face in faces)
                {
                    Vector3 n = Vector3.Cross(face[1] - face[0], face[2] - face[0]);
                    n = n.LengthSquared > 0 ? n.Normalized() : Vector3.Zero;
                    foreach (Vector3 v in new[] { n, face[0], face[1], face[2] })
                    {
                        writer.Write(v.X);
                        writer.Write(v.Y);
                        writer.Write(v.Z);
                    }
                    writer.Write((ushort)0);
                }
            }
        }

        internal static StlMesh Read(string path)
        {
            var corners = new List<Vector3>();
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                reader.ReadBytes(80);
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    reader.ReadBytes(12);
                    for (int k = 0; k < 3; k++)
                        corners.Add(new Vector3(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle()));
                    reader.ReadUInt16();
                }
            }
            var mesh = new FMesh(Config.User.SupportBodyColor, Matrix4.Identity);
            mesh.setVertices(corners.ToArray(), 0, 0, true);
            var model = new StlMesh(Path.GetFileNameWithoutExtension(path)) { PartType = PartType.Support };
            model.Components.Add(mesh);
            model.Prepare();
            return model;
        }
    }
}
