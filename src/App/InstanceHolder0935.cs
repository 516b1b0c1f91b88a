/*
 * Keeps one assembly-wide SliceJob slot, stored in a field named CurrentMaterial.
 */
namespace App
{
  internal sealed class InstanceHolder0935
  {
    internal static SliceJob CurrentMaterial = default(SliceJob);
  }
}
