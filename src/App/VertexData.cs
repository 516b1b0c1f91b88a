/*
 * Per-vertex record pairing an OpenTK position with a weight and selection flag; default instances
 * have zero weight and are unselected.
 */
using OpenTK;

namespace App
{
  public struct VertexData
  {
    public Vector3 Position;

    public float Weight;

    public bool IsSelected;
  }
}
