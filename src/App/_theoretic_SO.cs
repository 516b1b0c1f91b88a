/*
 * Declares a four-field scene-node value type and two static slots, each sharing one object
 * assembly-wide.
 */
using OpenTK;
namespace App {
/// <summary>
/// As a struct, assignment copies all four fields, so editing a copy leaves the original unchanged.
/// </summary>
public struct SceneNode {
    public Vector3 Position;
    public bool IsVisible;
    public float Opacity;
    public float Scale;
}
sealed class AttachedObjectHolder {
    /// <summary>
    /// Static reference field, so it starts null and holds one value shared by all callers.
    /// </summary>
    static internal valvivo.objects.FAttachedObject Attached;
}
sealed class ObjectHolder {
    static internal valvivo.objects.FObject Target;
}
}
