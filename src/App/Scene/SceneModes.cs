using valvivo.objects;

namespace App
{
    /// <summary>What a click in the scene does.</summary>
    internal enum EditMode
    {
        None,
        Select,
        SupportSingle,
        SupportTree,
        SupportSingleInternal,
        SupportInternalTree,
        DrainageHole,
        DrainageHoleInternal,
        SurfaceNormal
    }

    /// <summary>The fixed directions the camera looks from.</summary>
    internal enum ViewDirection
    {
        Free,
        Top,
        Bottom,
        Front,
        Side
    }

    /// <summary>The part of the program the scene serves.</summary>
    internal enum Workspace
    {
        Models,
        Supports
    }

    /// <summary>The model the support and hole tools work on.</summary>
    internal static class FDataHolder
    {
        internal static StlMesh ActiveObject => CameraState.ActiveModel;
    }

    /// <summary>The scene under the names of the support tools' version.</summary>
    internal static class MainScene
    {
        /// <summary>The model that carries the attached objects being edited.</summary>
        internal static StlMesh FAttachedObjects => CameraState.ActiveModel;
    }
}
