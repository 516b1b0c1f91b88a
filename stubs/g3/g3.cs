// Stand-in for the geometry3Sharp library (namespace g3), which no package registry serves. The
// program names DMeshAABBTree3 and MeshSignedDistanceGrid only as the types of two static fields
// that nothing fills or reads, so the classes carry no members.
namespace g3
{
    /// <summary>Bounding-volume tree over a mesh.</summary>
    public class DMeshAABBTree3
    {
    }

    /// <summary>Signed distance field of a mesh.</summary>
    public class MeshSignedDistanceGrid
    {
    }
}
