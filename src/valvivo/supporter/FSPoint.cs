using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;

namespace valvivo.supporter
{
    /// <summary>
    /// What a support point was placed for: a tip, a point along an edge, a surface grid point, a
    /// random fill point (the densest kind, which may crowd: only these go through the overlap
    /// rules), or a point of the lattice itself.
    /// </summary>
    public enum SupportType
    {
        Tip,
        SegmentatedDot,
        Surface,
        DENSESTSUPPORT,
        Lattice
    }

    /// <summary>The support point kinds under the name the foot placement reads them by.</summary>
    public static class AnyTypeEnum
    {
        public const SupportType SegmentatedDot = SupportType.SegmentatedDot;
    }

    /// <summary>Where on the model a support point sits: a lowest vertex, an edge or a surface.</summary>
    public enum StatusCode
    {
        Point,
        Edge,
        Surface
    }

    /// <summary>
    /// A point of the model that gets a support: its place and normal on the surface (pw, nw), the
    /// end of its tip (p1w) where the column starts, its foot (pfoot) and the joints along the column.
    /// </summary>
    [Serializable]
    public class FSPoint
    {
        /// <summary>The kind of the lattice's own points, under the name the generator reads.</summary>
        public static class DefaultType
        {
            public const SupportType Lattice = SupportType.Lattice;
        }

        public Vector3 pw;
        public Vector3 nw;
        public Vector3 p1w;
        public Vector3 pfoot;
        public Vector3 cur_pos;
        public StatusCode status;
        public SupportType p_type;
        public Guid critical_feature_id;
        public int index;
        public bool is_internal;
        public bool enabled = true;
        public bool deleted;
        public bool is_split;
        public bool IsSmallStutt;
        /// <summary>Why the point was disabled or left out, for its info text.</summary>
        public string info = "";
        /// <summary>How far the tip reaches from the surface before the column starts.</summary>
        public float tip_length;
        public float z_min;
        public float z_max;
        public HashSet<Vector3> joints = new HashSet<Vector3>();
        public List<Vector3> internal_feet = new List<Vector3>();
        public List<FSPointShore> shores = new List<FSPointShore>();
        /// <summary>The two split partners (points and the places on their columns) of a split column.</summary>
        public FSPoint lp1_pt, lp2_pt;
        public Vector3 lp1, lp2;
        /// <summary>The pieces of the column the model leaves free for shores, once the lattice has found them.</summary>
        public List<FVector3Pair> rib_contacts;
        /// <summary>The column pieces between neighbouring joints, top down.</summary>
        public List<FVector3Pair> vertical_connections = new List<FVector3Pair>();
        /// <summary>The support points this one belongs to.</summary>
        [NonSerialized]
        public FSupportModel model;

        public FSPoint(Vector3 position, Vector3 normal, StatusCode status, Guid featureId, bool isInternal, int index)
        {
            pw = position;
            nw = normal.LengthSquared > 0 ? normal.Normalized() : -Vector3.UnitZ;
            this.status = status;
            critical_feature_id = featureId;
            is_internal = isInternal;
            this.index = index;
            p_type = status == StatusCode.Point ? SupportType.Tip : status == StatusCode.Edge ? SupportType.SegmentatedDot : SupportType.Surface;
            Refresh();
        }

        /// <summary>The place the point is known by in the XY regions.</summary>
        public Vector3 pos => pw;

        /// <summary>The distance from the surface to where the column starts.</summary>
        public float distance_to_support_point => (p1w - pw).Length;

        /// <summary>The direction the tip leaves the surface in: along the normal where it faces down, else straight down.</summary>
        public Vector3 TipDirection => TipDirectionOf(nw);

        /// <summary>The direction a tip leaves a surface with the normal in: along the normal where it faces down, else straight down.</summary>
        public static Vector3 TipDirectionOf(Vector3 normal) => normal.Z < 0 ? normal : -Vector3.UnitZ;

        public bool isTip() => status == StatusCode.Point;

        /// <summary>Takes the point out of the supports, with the reason.</summary>
        public void disable_all_collision_points(string reason)
        {
            enabled = false;
            info = reason;
        }

        /// <summary>Leaves the point out of this run: it has to move before it can be supported.</summary>
        public void MoveTo(string state)
        {
            deleted = true;
            info = state;
        }

        /// <summary>Takes the tip length from the support profile and places the column's start.</summary>
        public void applySettings(FSupportProfile profile)
        {
            if (profile != null)
            {
                tip_length = profile.topbeamlength;
            }
            Refresh();
        }

        /// <summary>Puts the point back on the mesh surface along its normal.</summary>
        public void project(SupportMesh mesh)
        {
            var hits = mesh.RayCast(new FRay(pw + nw, -nw));
            if (hits.Count > 0)
            {
                var hit = hits.OrderBy(h => h.ray_t).First();
                pw = hit.hit_point;
                nw = mesh.GetFaceNormal(hit.fi);
            }
            Refresh();
        }

        /// <summary>Turns the point into a support drilled along the direction: its tip runs that way.</summary>
        public void ToMeshSupport(Vector3 direction)
        {
            if (direction.LengthSquared > 0)
            {
                nw = direction.Normalized();
            }
        }

        /// <summary>Places the tip's end and the column's start anew from the surface point.</summary>
        public void Refresh()
        {
            p1w = pw + TipDirection * tip_length;
            cur_pos = p1w;
            pfoot = new Vector3(p1w.X, p1w.Y, pfoot.Z);
        }

        /// <summary>
        /// A point whose column would stand inside another point's column (closer in XY than the
        /// overlap distance, below the other's tip) joins that column instead of standing alone.
        /// </summary>
        public void CheckIfInsideOtherSupportStructure(string tag)
        {
            if (model == null)
            {
                return;
            }
            float reach = App.SupportGenerator.remove_overlap;
            FSPoint host = model.Where(o => o != this && o.enabled && !o.deleted && o.p1w.Z > pw.Z)
                .Where(o => (o.p1w.Xy - pw.Xy).Length < reach)
                .OrderBy(o => (o.p1w.Xy - pw.Xy).Length).FirstOrDefault();
            if (host != null)
            {
                host.joints.Add(new Vector3(host.p1w.X, host.p1w.Y, pw.Z));
                MoveTo(tag);
            }
        }

        /// <summary>The column pieces that shores may brace: the free pieces the lattice found, else the column from its start down to the top of its foot.</summary>
        public List<FVector3Pair> getMaxRibContact(FSupportLatticeSplitSettings settings)
        {
            if (rib_contacts != null)
                return rib_contacts;
            var result = new List<FVector3Pair>();
            Vector3 lowest = o_shore_pos(settings);
            if (p1w.Z > lowest.Z)
            {
                result.Add(new FVector3Pair(p1w, lowest));
            }
            return result;
        }

        /// <summary>The lowest place on the column a shore may reach: the top of the foot.</summary>
        public Vector3 o_shore_pos(FSupportLatticeSplitSettings settings)
        {
            return new Vector3(p1w.X, p1w.Y, pfoot.Z + settings.FootHeight);
        }

        /// <summary>Keeps the column's pieces between neighbouring joints, top down.</summary>
        public void storeVerticalConnections()
        {
            vertical_connections.Clear();
            List<Vector3> ordered = joints.OrderByDescending(j => j.Z).ToList();
            for (int i = 0; i + 1 < ordered.Count; i++)
            {
                vertical_connections.Add(new FVector3Pair(ordered[i], ordered[i + 1]));
            }
        }
    }

    /// <summary>The support points of a model and the critical features they were placed for.</summary>
    [Serializable]
    public class FSupportModel : Collection<FSPoint>
    {
        public readonly List<FCriticalFeature> Features = new List<FCriticalFeature>();

        protected override void InsertItem(int index, FSPoint item)
        {
            item.model = this;
            base.InsertItem(index, item);
        }
    }

    /// <summary>A place on another point's column that a split column may lean on.</summary>
    [Serializable]
    public class FSPointOption
    {
        public FSPoint point;
        public Vector3 lp;
    }

    /// <summary>A pair of split partners for a column, and how far down the split goes.</summary>
    [Serializable]
    public class FSSplitOption
    {
        public FSPointOption opt1;
        public FSPointOption opt2;
        public float move_down;
    }

    /// <summary>A neighbour column a shore could brace to: how many brace positions fit, and how far away it stands.</summary>
    [Serializable]
    public class FShoreOption
    {
        public FSPoint dest_pt;
        public int connection_count;
        public float xy_dst;

        public static FShoreOption create(FSPoint destination, int hits, float distance)
        {
            return new FShoreOption { dest_pt = destination, connection_count = hits, xy_dst = distance };
        }
    }

    /// <summary>The support profile the points take their settings from.</summary>
    public static class SupportSettings
    {
        public static FSupportProfile Current => App.StaticHolder0363.ActiveSupportProfile;
    }

    /// <summary>The stages of a support run, as shares of the progress bar.</summary>
    public static class SimulationEngine
    {
        public const int p_support = 20;
        public const int p_support_faces = 50;
        public const int p_support_overlap = 80;
    }
}
