/*
 * Static one-line wrappers that read and write the parts of an FSPointShore: its two points, its
 * two locations and its geometry-added flag, plus one that adds a vector to a hash set. Each
 * setter assigns straight into the shore it is given, so every caller holding that shore sees the
 * change, and each getter returns whatever was last stored. The wrappers keep no state of their
 * own and need no call order.
 */
using System.Collections.Generic;
using OpenTK;
using valvivo.supporter;

namespace App
{
    internal sealed class c527170f2fdaa0eacbacb07a8c963de11
    {
        internal static void c2f9f171c25f7628a98ae74ba0adac64f(FSPointShore shore, FSPoint point) => shore.Point1 = point;
    }

    internal sealed class InstanceHolder042
    {
        internal static void c2f9f171c25f7628a98ae74ba0adac64f(FSPointShore shore, FSPoint point) => shore.Point2 = point;
    }

    internal sealed class InstanceHolderFiftyEight
    {
        internal static void c2f9f171c25f7628a98ae74ba0adac64f(FSPointShore shore, Vector3 place) => shore.Loc1 = place;
    }

    internal sealed class SharedHolder044
    {
        internal static void c2f9f171c25f7628a98ae74ba0adac64f(FSPointShore shore, Vector3 place) => shore.Loc2 = place;
    }

    internal sealed class EdgeCatalog
    {
        /// <summary>
        /// Only stores the flag; it adds or removes no geometry itself.
        /// </summary>
        internal static void c2f9f171c25f7628a98ae74ba0adac64f(FSPointShore shore, bool added) => shore.GeometryAdded = added;
    }

    internal sealed class InstanceHolder0486
    {
        internal static FSPoint c2f9f171c25f7628a98ae74ba0adac64f(FSPointShore shore) => shore.Point1;
    }

    internal sealed class ListSorter
    {
        internal static FSPoint c2f9f171c25f7628a98ae74ba0adac64f(FSPointShore shore) => shore.Point2;
    }

    internal sealed class SharedHolder069
    {
        internal static Vector3 c2f9f171c25f7628a98ae74ba0adac64f(FSPointShore shore) => shore.Loc1;
    }

    internal sealed class InstanceHolder0643
    {
        internal static Vector3 c2f9f171c25f7628a98ae74ba0adac64f(FSPointShore shore) => shore.Loc2;
    }

    internal sealed class InstanceHolder0092
    {
        /// <summary>
        /// Returns false and leaves the set unchanged when an equal vector is already present,
        /// where equal means all three components match exactly.
        /// </summary>
        internal static bool c4c522e75fdc892784589106140991417(HashSet<Vector3> joints, Vector3 joint) => joints.Add(joint);
    }
}
