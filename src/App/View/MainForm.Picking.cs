using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;
using valvivo.supporter;

namespace App
{
    /// <summary>The picked point's tools that only hand on to the supports' classes: a support, a marker, the pair of dots.</summary>
    public sealed partial class MainForm : Form
    {
        /// <summary>The drain hole the last mouse move previews, drawn once by the next frame.</summary>
        FDrainageHole drainHolePreview;

        /// <summary>A single support from the picked point of the active model, as one undo step.</summary>
        private void PlaceSupport(Vector3 point, Vector3 normal, bool withFoot, bool refresh)
        {
            StlMesh model = FDataHolder.ActiveObject;
            if (model == null)
            {
                return;
            }
            string name = FParaller.FGetFirstFreeNamber(model.attached_objects.OfType<FSupportSingle>().Count() + 1, typeof(FSupportSingle).Name, model);
            var support = new FSupportSingle(name, model, point, normal, withFoot, Config.Instance?.SupportSingleSetting ?? new FSupportSingleSettings());
            CameraState.History.Execute(new TreeChangedArgs(model, support), refresh);
        }

        /// <summary>A marked dot at the picked point, as one undo step.</summary>
        private void PlaceMarker(Vector3 point, Vector3 normal)
        {
            CameraState.History.Execute(new ConfigurationTypeFour(new FDot(point, normal, true, null, 1f, FDataHolder.ActiveObject, GeometryHolder.Geometry)), false);
        }

        /// <summary>Two dots make an internal support: the higher is its top, the lower its foot.</summary>
        private void HandleDotPairPlaced()
        {
            List<FDot> dots = CameraState.SelectedDots.OrderByDescending(d => d.pw.Z).ToList();
            AddInternalSupport(dots[0].pw, dots.Skip(1).Select(d => d.pw).ToList());
        }

        /// <summary>Two dots make an internal tree: the lower is its root, the higher its top.</summary>
        private void HandleDotPairPlacedAlt()
        {
            List<FDot> dots = CameraState.SelectedDots.OrderBy(d => d.pw.Z).ToList();
            AddInternalSupportTree(dots[0].pw, dots.Skip(1).Select(d => d.pw).ToList());
        }

        partial void DrawHolePreview()
        {
            if (drainHolePreview != null)
            {
                drainHolePreview.Geometries.ForEach(g => g.Draw());
                drainHolePreview = null;
            }
        }
    }

    internal sealed partial class PickState
    {
        /// <summary>A support point's pick id: its index above the ids the geometries take.</summary>
        internal static uint PointPickId(FSPoint point) => 0x00800000u + (uint)point.index;

        internal bool IsPickedPoint(FSPoint point) => PointPickId(point) == PickedId;
    }

    /// <summary>A box-selected id tested against the support points.</summary>
    internal sealed class PointIdFilter
    {
        internal uint PointId;

        internal bool Matches(FSPoint point) => PickState.PointPickId(point) == PointId;
    }
}
