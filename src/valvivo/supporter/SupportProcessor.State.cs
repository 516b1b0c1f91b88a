using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using OpenTK;
using App;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;

namespace valvivo.supporter
{
    /// <summary>
    /// The state the five parts of the support processor share. The parts name it differently:
    /// the model mesh is mesh, bmesh, of (and its collider and hit surface), the run is job and
    /// from (and its settings), the points are supports and vertices, the cancel flag is
    /// IsTerminated, cancel and isCancelled. Each name here points at the one value.
    /// </summary>
    public partial class SupportProcessor
    {
        readonly Stopwatch clock = new Stopwatch();
        SupportMesh worldMesh;

        public SupportProcessor(StlMesh model)
        {
            CrossSlicer = model;
        }

        /// <summary>The model the supports are generated for and attached to.</summary>
        public StlMesh CrossSlicer { get; }

        /// <summary>The support points and the critical features they were placed for.</summary>
        public FSupportModel Model { get; } = new FSupportModel();

        /// <summary>The model as one world-space mesh, made anew for every run.</summary>
        public SupportMesh mesh => worldMesh ?? (worldMesh = new SupportMesh(CrossSlicer));
        SupportMesh bmesh => mesh;
        SupportMesh of => mesh;
        SupportMesh collider => mesh;
        SupportMesh localSurface => mesh;
        FPlane[] facePlanes => mesh.facePlanes;

        internal SupportJob job { get; private set; } = new SupportJob(null);
        SupportJob from => job;
        SupportJob settings => job;
        bool IsTerminated => job.cancel_requested;
        bool cancel => job.cancel_requested;
        bool isCancelled => job.cancel_requested;

        FSupportModel supports => Model;
        FSupportModel vertices => Model;
        List<FCriticalFeature> crit_map => Model.Features;
        /// <summary>The vertices that are lowest among their neighbours: tips hanging down.</summary>
        List<int> critical_points = new List<int>();

        float critical_crease_surface, critical_crease_length, critical_face_surface, avg_crease, avg_surf;
        int crease_count, surface_count;

        ConcurrentBag<FVector3Pair> small_stuts = new ConcurrentBag<FVector3Pair>();
        /// <summary>The supports of a run, attached to the model as one step of the history.</summary>
        internal Contour SupportTree { get; private set; } = new Contour();
        public LatticeObstacleTester Context { get; private set; }
        /// <summary>The XY regions the supports are generated in, one after the other.</summary>
        public List<RectangleF> Regions { get; private set; } = new List<RectangleF>();
        /// <summary>The run before this one, which a new run waits for, and this one.</summary>
        internal Task previous, running;

        /// <summary>The direction internal supports are drilled in: straight down.</summary>
        Vector3 DrillNormal => -Vector3.UnitZ;
        float BottomPaperPosition => of.MinZ;
        float model_scale => CrossSlicer.Mesh == null ? 1f : CrossSlicer.Mesh.GetScale().X;
        float CrossBracingDistance => job.MainColumnDistance;
        float SupportAreaDensityPercentage => job.PointDistance;
        double ElapsedSeconds => Math.Round(clock.Elapsed.TotalSeconds, 2);
        int EnabledSupportCount => supports.Count(s => s.enabled && !s.deleted);

        /// <summary>Finds the critical features, places the support points and builds the supports.</summary>
        internal void Run(SupportJob run)
        {
            job = run;
            clock.Restart();
            job.IsRunning = true;
            try
            {
                SupportGenerator.remove_overlap = job.TipRadius * 2f;
                SupportGenerator.million_reached = false;
                worldMesh = new SupportMesh(CrossSlicer);
                Context = new LatticeObstacleTester(worldMesh, CrossBracingDistance);
                Regions = BuildRegions();
                SupportTree = new Contour();
                FindCriticalFeatures();
                AnalyzeSupport();
                if (!cancel)
                {
                    GenerateSupports();
                }
            }
            finally
            {
                job.IsRunning = false;
                clock.Stop();
            }
        }

        /// <summary>The model's XY bounds, cut into the profile's sections when it asks for them.</summary>
        List<RectangleF> BuildRegions()
        {
            var box = CrossSlicer.GetBounds(false, false);
            int nx = job.RestrictToRegion ? Math.Max(1, job.SectionsX) : 1, ny = job.RestrictToRegion ? Math.Max(1, job.SectionsY) : 1;
            float w = (box.Item2.X - box.Item1.X) / nx, h = (box.Item2.Y - box.Item1.Y) / ny;
            var regions = new List<RectangleF>();
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                    regions.Add(new RectangleF(box.Item1.X + i * w, box.Item1.Y + j * h, w, h));
            return regions;
        }

        /// <summary>
        /// Finds what needs supports. A face needs them when it faces down more than the critical
        /// angle (from the vertical) and does not lie on the model's lowest level; touching such
        /// faces form one surface. An edge is a crease when both its faces face down and rise away
        /// from it and it runs flatter than the critical angle; touching creases form one edge. A
        /// vertex is a tip when all its neighbours lie higher.
        /// </summary>
        void FindCriticalFeatures()
        {
            SupportMesh m = mesh;
            crit_map.Clear();
            critical_points.Clear();
            const float ground = 0.01f;
            float limit = (float)Math.Sin(MathHelper.DegreesToRadians(job.CriticalAngle));
            Func<int, bool> onGround = f => m.GetFaceVertices(f).All(v => v.Z <= m.MinZ + ground);
            bool[] critical = Enumerable.Range(0, m.faces.Length).Select(f => m.faces[f].n.Z < -limit && !onGround(f)).ToArray();

            var seen = new bool[m.faces.Length];
            for (int f = 0; f < m.faces.Length; f++)
            {
                if (!critical[f] || seen[f])
                    continue;
                var region = new List<int>();
                var open = new Queue<int>(new[] { f });
                seen[f] = true;
                while (open.Count > 0)
                {
                    int current = open.Dequeue();
                    region.Add(current);
                    foreach (int next in m.faces[current].neighbouring_faces.Where(n => n >= 0 && critical[n] && !seen[n]))
                    {
                        seen[next] = true;
                        open.Enqueue(next);
                    }
                }
                var surface = new FCriticalFace(m, region) { threshold = job.PointDistance, sampling = job.Sampling };
                surface.ridge = surface.area >= job.SmallSurface;
                if (job.Strategy != FSupportAnalyseStrategy.CreasesOnly && !(job.IgnoreSmallSurfaces && !surface.ridge))
                    crit_map.Add(surface);
            }

            var creases = new List<Tuple<int, int, int, int>>();
            for (int f = 0; f < m.faces.Length; f++)
            {
                for (int side = 0; side < 3; side++)
                {
                    int g = m.faces[f].neighbouring_faces[side];
                    if (g <= f || m.faces[f].n.Z >= 0 || m.faces[g].n.Z >= 0)
                        continue;
                    FEdgeSmall edge = m.faces[f].GetEdge(side);
                    Vector3 a = m.vertices[edge.vi1], b = m.vertices[edge.vi2], middle = (a + b) / 2f;
                    Vector3 d = b - a;
                    if (a.Z <= m.MinZ + ground && b.Z <= m.MinZ + ground || d.LengthSquared == 0 || Math.Abs(d.Z) / d.Length >= Math.Cos(MathHelper.DegreesToRadians(job.CriticalAngle)))
                        continue;
                    if (Third(m, f, edge).Z - middle.Z > ground && Third(m, g, edge).Z - middle.Z > ground)
                        creases.Add(Tuple.Create(f, g, edge.vi1, edge.vi2));
                }
            }
            var used = new bool[creases.Count];
            for (int i = 0; i < creases.Count; i++)
            {
                if (used[i])
                    continue;
                var chain = new List<int> { i };
                used[i] = true;
                var ends = new HashSet<int> { creases[i].Item3, creases[i].Item4 };
                for (bool grew = true; grew;)
                {
                    grew = false;
                    for (int k = 0; k < creases.Count; k++)
                    {
                        if (!used[k] && (ends.Contains(creases[k].Item3) || ends.Contains(creases[k].Item4)))
                        {
                            used[k] = grew = true;
                            chain.Add(k);
                            ends.Add(creases[k].Item3);
                            ends.Add(creases[k].Item4);
                        }
                    }
                }
                var edge = new FCriticalEdge(m,
                    chain.Select(k => new FVector3Pair(m.vertices[creases[k].Item3], m.vertices[creases[k].Item4])).ToList(),
                    chain.Select(k => (m.faces[creases[k].Item1].n + m.faces[creases[k].Item2].n).Normalized()).ToList(),
                    chain.SelectMany(k => new[] { creases[k].Item1, creases[k].Item2 })) { threshold = job.PointDistance };
                edge.ridge = edge.getLength() >= job.SmallCrease;
                if (job.Strategy != FSupportAnalyseStrategy.SurfacesOnly && !(job.IgnoreSmallCreases && !edge.ridge))
                    crit_map.Add(edge);
            }

            var neighbours = Enumerable.Range(0, m.vertices.Length).Select(i => new HashSet<int>()).ToArray();
            foreach (FFace face in m.faces)
                for (int k = 0; k < 3; k++)
                    for (int j = 0; j < 3; j++)
                        if (j != k)
                            neighbours[face.vertices[k]].Add(face.vertices[j]);
            for (int v = 0; v < m.vertices.Length; v++)
            {
                if (m.vertices[v].Z > m.MinZ + ground && neighbours[v].Count > 0 && neighbours[v].All(n => m.vertices[n].Z > m.vertices[v].Z + ground))
                    critical_points.Add(v);
            }

            crease_count = crit_map.OfType<FCriticalEdge>().Count();
            surface_count = crit_map.OfType<FCriticalSurface>().Count();
            critical_face_surface = crit_map.OfType<FCriticalSurface>().Sum(s => s.area);
            critical_crease_length = 0f;
            critical_crease_surface = 0f;
            Log(string.Format("{0} surfaces, {1} creases, {2} tips.", surface_count, crease_count, critical_points.Count));
        }

        static Vector3 Third(SupportMesh m, int face, FEdgeSmall edge)
        {
            FVector3i v = m.faces[face].vertices;
            int third = v[0] != edge.vi1 && v[0] != edge.vi2 ? v[0] : v[1] != edge.vi1 && v[1] != edge.vi2 ? v[1] : v[2];
            return m.vertices[third];
        }

        /// <summary>Gives every support its foot straight below the column's start, on the level the supports stand on; the foot placement moves it where the model is in the way.</summary>
        void ConnectSupports()
        {
            foreach (FSPoint s in supports)
            {
                s.pfoot = new Vector3(s.p1w.X, s.p1w.Y, BottomPaperPosition);
            }
        }

        /// <summary>Would show the enabled points' tips as the run stands; nothing in the program shows a run's preview, so it does nothing.</summary>
        void RefreshPreview()
        {
        }

        /// <summary>Would drop the preview of the run so far; nothing in the program shows a run's preview, so it does nothing.</summary>
        void ClearSLA()
        {
        }

        /// <summary>Whether the run before this one is still going.</summary>
        bool LineSliceHasNext() => previous != null && !previous.IsCompleted;

        void UpdateBuildBar(int percent) => uiupdate(SupportGenerator.status_prefix, percent, 100, job.IsRunning);

        void uiupdate(string text, int value, int maximum, object source)
        {
            job.progress?.Report(maximum == 0 ? 0f : (float)value / maximum);
        }

        void Log(string message) => DebugLogger.Log(message);
    }

    /// <summary>
    /// One support run: the sizes and rules it takes from the support profile, its progress and its
    /// cancel flag. The placement rules the profile has no field for follow from its sizes: a
    /// column clears the model by its radius, a support needs at least a foot's height, a foot on
    /// the model lies at least a tip's length below the tip.
    /// </summary>
    internal class SupportJob
    {
        internal SupportJob(FSupportProfile profile)
        {
            profile = profile ?? new FSupportProfile();
            SupportDiameter = profile.diameter;
            TipRadius = profile.tip_diameter / 2f;
            SupportFootHeight = profile.foot_height;
            MainPoleDiameterIncrease = profile.pole_widening_factor;
            SupportFootUseAbsoluteThickness = profile.use_absolute_foot_diameters;
            SupportFootBottomThickness = profile.foot_diameter_bottom;
            SupportFootTopThickness = profile.foot_diameter_top;
            SupportTopJointMutliplicator = profile.topjoint_thickness_factor;
            UseBasePlate = profile.add_base_plate;
            RestrictToRegion = profile.sections;
            SectionsX = profile.sections_x;
            SectionsY = profile.sections_y;
            support_type = profile.strategy == FSupportStrategy.SinglePoles ? valvivo.objects.Config.SupportType.Vertical
                : profile.strategy == FSupportStrategy.Lattice ? valvivo.objects.Config.SupportType.CrossBracingLattice : valvivo.objects.Config.SupportType.Lattice;
            CriticalAngle = profile.critical_angle;
            PointDistance = profile.density_factor_points;
            MainColumnDistance = profile.density_factor_maincolumns;
            Strategy = profile.analyse_strategy;
            Sampling = (PointSampling)profile.surface_sampling;
            SmallCrease = profile.small_crease;
            SmallSurface = profile.small_surface;
            IgnoreSmallCreases = profile.ignore_small_creases;
            IgnoreSmallSurfaces = profile.ignore_small_surfaces;
            RadiusOfSheild = profile.diameter / 2f;
            MinSupportHeight = profile.foot_height;
            MinClearance = profile.topbeamlength;
            RadiusFoot = profile.foot_diameter_bottom / 2f;
        }

        internal float SupportDiameter, TipRadius, SupportFootHeight, MainPoleDiameterIncrease, SupportFootBottomThickness,
            SupportFootTopThickness, SupportTopJointMutliplicator;
        internal bool SupportFootUseAbsoluteThickness, UseBasePlate, RestrictToRegion;
        internal int SectionsX, SectionsY;
        internal valvivo.objects.Config.SupportType support_type;
        internal float CriticalAngle, PointDistance, MainColumnDistance, SmallCrease, SmallSurface;
        internal bool IgnoreSmallCreases, IgnoreSmallSurfaces;
        internal FSupportAnalyseStrategy Strategy;
        internal PointSampling Sampling;
        internal float RadiusOfSheild, MinSupportHeight, MinClearance, RadiusFoot;
        internal bool AllowSmallStutts = true, IsUltraFastProcess = true;
        internal volatile bool cancel_requested;
        internal IProgress<float> progress;
        internal bool IsRunning;
    }
}
