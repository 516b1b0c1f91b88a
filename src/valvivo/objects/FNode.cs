using System;

namespace valvivo.objects
{
    /// <summary>sub-types of FNode</summary>
    [Serializable()]
    public enum FNodeType { Foot, Object, Joint1, Joint2, Joint3, FootInternal, Joint, Top, TopPoint, InternalFoot = FootInternal }

    /// <summary>sub-types of FNode-Geometry</summary>
    [Serializable()]
    public enum FNodeGeometryType { Sphere, Straight, Diamond, Triangular }

} // end_of_namespace
