/*
 * Holds one shared OpenTK Vector3 array, which is null until some code assigns it.
 */
namespace App
{
  internal sealed class InstanceHolder0403
  {
    internal static global::OpenTK.Vector3[] Vertices = default(global::OpenTK.Vector3[]);
  }
}
