/*
 * Keeps one assembly-wide Mesh2 slot that any internal code can read or replace.
 */
namespace App
{
  internal sealed class InstanceHolder0105
  {
    internal static Mesh2 CurrentMesh = default(Mesh2);
  }
}
