using OpenTK;

namespace valvivo.supporter
{
    /// <summary>The shore under the names the lattice reads it by: its points (sp), their places (lp, p1w/p2w) and its state.</summary>
    public partial class FSPointShore
    {
        bool clearNormal;

        /// <summary>A shore from a on its column at c to b on its column at d; both places become joints of their columns.</summary>
        public static FSPointShore create(FSPoint a, FSPoint b, Vector3 c, Vector3 d) => new FSPointShore(a, b, c, d);

        public FSPoint sp1 => Point1;
        public FSPoint sp2 => Point2;
        public Vector3 lp1 => Loc1;
        public Vector3 lp2 => Loc2;
        public Vector3 p1w => Loc1;
        public Vector3 p2w => Loc2;
        /// <summary>Whether the shore has its brace.</summary>
        public bool is_connected => GeometryAdded;

        /// <summary>Whether the shore still waits for its brace to be drawn.</summary>
        public bool clear_normal
        {
            get => clearNormal;
            set => clearNormal = value;
        }
    }
}
