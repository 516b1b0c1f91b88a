using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    /// <summary>The supports attached to the scene's models, for drawing and picking.</summary>
    internal sealed class SceneSupports
    {
        IEnumerable<FAttachedObject> Supports => CameraState.Models.SelectMany(m => m.attached_objects).Where(a => a.Type == FAttachedObject.FAType.Support);

        internal int Count => Supports.Count();

        /// <summary>Draws the visible supports; selectedOnly leaves out those not selected.</summary>
        internal void DrawSupports(bool selectedOnly)
        {
            foreach (FAttachedObject support in Supports.Where(s => s.Visible && (s.Selected || !selectedOnly)))
            {
                support.Geometries.ForEach(g => g.Draw());
            }
        }

        /// <summary>Selects the support that holds the picked geometry.</summary>
        internal void PickSupport(uint pickId, FRay ray)
        {
            foreach (FAttachedObject support in Supports)
            {
                support.Select(pickId);
            }
        }

        /// <summary>The centre of the supports' bounds, or zero without supports.</summary>
        internal Vector3 GetCenter()
        {
            var boxes = Supports.Where(s => s.Geometries.Count > 0).Select(s => s.GetBounds(false, false)).ToList();
            if (boxes.Count == 0)
            {
                return Vector3.Zero;
            }
            var box = FObject.MergeBounds(boxes);
            return (box.Item1 + box.Item2) / 2f;
        }
    }

    /// <summary>The properties tab's view of a picked object.</summary>
    internal sealed class ObjectInfoView : PropertyGrid
    {
        internal ObjectInfoView(ObjectInfo info)
        {
            Dock = DockStyle.Fill;
            ToolbarVisible = false;
            SelectedObject = info;
        }
    }
}
